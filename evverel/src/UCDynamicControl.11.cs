/*
 * Binds grid columns to data-item properties and fills display-text cells in a DataGridView row
 * from coded values in neighbouring cells. Each Set…Text method takes one row, reads a code cell,
 * and writes a label into a display cell; the isDetail flag picks which pair of cells is used.
 * Codes are compared as text against the GetHashCode() text of an enum member, so a cell holding a
 * number or a numeric string matches either way. A null code cell writes nothing. An unmatched
 * code falls back to "所有" for business type, but can leave the cell unchanged in the other two
 * methods.
 */
using System;
using System.Windows.Forms;
using BusinessType = EvveRel.Application.MainBoundedContext.DTO.StateEnum.BusinessType;
using ConsignmentState = EvveRel.Application.MainBoundedContext.DTO.StateEnum.ConsignmentState;
using ReceiptConfirmType = EvveRel.Application.MainBoundedContext.DTO.StateEnum.ReceiptConfirmType;

namespace evverel
{
    public partial class UCDynamicControl : UCContentControl
    {
        /// <summary>
        /// 设置列的绑定值。
        /// </summary>
        private void BindColumnDataProperties()
        {
            // DataPropertyName binds a column to the data item's property with this exact name, so
            // a misspelt name leaves the column empty. The column field names don't describe what
            // they show; for example, colLoadingTotalVotes shows QualityGuaranteeETime, so check
            // this list rather than the field name.
            this.hlRKNFSp1dS.DataPropertyName = "ContractNum";
            this.VKpKprIibxg.DataPropertyName = "TaskFlowState";
            this.OvaKNOhCQhK.DataPropertyName = "PaySchAmt";
            this.AcfKNSF2RAG.DataPropertyName = "PayActAmt";
            this.rRPKpvpuOcZ.DataPropertyName = "QualityGuaranteePayAmt";
            this.dJmKpuiVJ8x.DataPropertyName = "QualityGuaranteeItPayAmt";
            this.LUIKpImama1.DataPropertyName = "QualityGuaranteePayPlan";
            this.vhLKp8D1r8B.DataPropertyName = "QualityGuaranteeItPayPlan";
            this.m3SKpysj0rU.DataPropertyName = "QualityGuaranteeBTime";
            this.colLoadingTotalVotes.DataPropertyName = "QualityGuaranteeETime";
            this.colLoadingTotalQuantity.DataPropertyName = "ScheduleCheckProportion";
            this.colLoadingTotalWeight.DataPropertyName = "PaySchPercent";
            this.colLoadingTotalVolume.DataPropertyName = "OverdueNoPayAmt";
            this.colLoadingPickUpPay.DataPropertyName = "PaySchInvoiceAmt";
            this.colLoadingCollectionGoodsPayment.DataPropertyName = "PayActInvoiceAmt";
            this.cIBKNjrDG3j.DataPropertyName = "ReceiptTypeDisplay";
            this.colIntermediaryFee.DataPropertyName = "SettleTypeDisplay";
            this.colLoadingTotalVehicleFee.DataPropertyName = "PaySchInvoiceDate";
            this.colLoadingDeparturePayVehicleFee.DataPropertyName = "PaySchInvoicePercent";
            this.colLoadingDepartureHandlingFee.DataPropertyName = "ActInvoicePercent";
            this.colLoadingDeparturePayHandlingFee.DataPropertyName = "OverdueNoInvoicedAmt";
            this.colLoadingArrivalPayVehicleFee.DataPropertyName = "Remarks";
            this.colLoadingArrivalHandlingFee.DataPropertyName = "PayConditions";
            this.colLoadingArrivalPayHandlingFee.DataPropertyName = "Prerequisite";
        }

        /// <summary>
        /// 根据业务类型值设置业务类型的显示文本。
        /// </summary>
        private void SetBusinessTypeText(DataGridViewRow row, bool isDetail)
        {
            // In the list view the code is read from F6OKpAUIM2w and the text goes to WntKNT5YXdN;
            // in the detail view the code is read from jDRKPFUK7SC and the text goes to
            // g60KEs0LFeA.
            if (!isDetail)
            {
                // A null code leaves the display cell with whatever it held before, so a reused
                // row can keep an earlier label.
                if (row.Cells[this.F6OKpAUIM2w.Name].Value != null)
                {
                    if (row.Cells[this.F6OKpAUIM2w.Name].Value.ToString() == BusinessType.发货.GetHashCode().ToString())
                    {
                        row.Cells[this.WntKNT5YXdN.Name].Value = "发货";
                    }
                    else if (row.Cells[this.F6OKpAUIM2w.Name].Value.ToString() == BusinessType.物流.GetHashCode().ToString())
                    {
                        row.Cells[this.WntKNT5YXdN.Name].Value = "物流";
                    }
                    else
                    {
                        // Any non-null code that is neither 发货 nor 物流 shows "所有", including values
                        // that match no BusinessType member.
                        row.Cells[this.WntKNT5YXdN.Name].Value = "所有";
                    }
                }
            }
            else
            {
                if (row.Cells[this.jDRKPFUK7SC.Name].Value != null)
                {
                    if (row.Cells[this.jDRKPFUK7SC.Name].Value.ToString() == BusinessType.发货.GetHashCode().ToString())
                    {
                        row.Cells[this.g60KEs0LFeA.Name].Value = "发货";
                    }
                    else if (row.Cells[this.jDRKPFUK7SC.Name].Value.ToString() == BusinessType.物流.GetHashCode().ToString())
                    {
                        row.Cells[this.g60KEs0LFeA.Name].Value = "物流";
                    }
                    else
                    {
                        row.Cells[this.g60KEs0LFeA.Name].Value = "所有";
                    }
                }
            }
        }

        /// <summary>
        /// 根据状态值设置业务阶段的显示文本。
        /// </summary>
        private void SetBusinessStageText(DataGridViewRow row, bool isDetail)
        {
            // The checks run in order and the first match returns. A state outside every group
            // writes nothing, so the stage cell keeps its previous value.
            if (!isDetail)
            {
                if (row.Cells[this.VKpKprIibxg.Name].Value != null)
                {
                    // The "d" format gives the plain decimal digits, which is how a numeric cell
                    // value turns into text, so an int 3 and the string "3" both match a member
                    // whose hash code is 3.
                    var taskflowStateValue = row.Cells[this.VKpKprIibxg.Name].Value.ToString();
                    if (taskflowStateValue == ConsignmentState.PartSelfStore.GetHashCode().ToString("d") ||
                        taskflowStateValue == ConsignmentState.NoNotify.GetHashCode().ToString("d") ||
                        taskflowStateValue == ConsignmentState.WaitNotify.GetHashCode().ToString("d") ||
                        taskflowStateValue == ConsignmentState.PartSelfStore.GetHashCode().ToString("d") ||
                        taskflowStateValue == ConsignmentState.PartOwnStore.GetHashCode().ToString("d"))
                    {
                        row.Cells[this.Jn8KN9odr45.Name].Value = "已发通知";
                        return;
                    }

                    // Reached only when the state is not a notification state; the posted states
                    // give "已发货".
                    if (taskflowStateValue == ConsignmentState.Posted.GetHashCode().ToString("d") ||
                        taskflowStateValue == ConsignmentState.PartPosted.GetHashCode().ToString("d"))
                    {
                        row.Cells[this.Jn8KN9odr45.Name].Value = "已发货";
                        return;
                    }

                    // Account and verify states are grouped under "已签收", ahead of the signed
                    // states checked next.
                    if (taskflowStateValue == ConsignmentState.NoAccount.GetHashCode().ToString("d") ||
                        taskflowStateValue == ConsignmentState.IsAccount.GetHashCode().ToString("d") ||
                        taskflowStateValue == ConsignmentState.IsVirify.GetHashCode().ToString("d"))
                    {
                        row.Cells[this.Jn8KN9odr45.Name].Value = "已签收";
                        return;
                    }

                    // PartSigned and Signed give "已送到", the last group; no later check follows.
                    if (taskflowStateValue == ConsignmentState.PartSigned.GetHashCode().ToString("d") ||
                        taskflowStateValue == ConsignmentState.Signed.GetHashCode().ToString("d"))
                    {
                        row.Cells[this.Jn8KN9odr45.Name].Value = "已送到";
                        return;
                    }
                }
            }
            else
            {
                // The detail branch reads jDRKPFUK7SC and writes g60KEs0LFeA, the same pair of
                // cells SetBusinessTypeText uses when isDetail is true, so the method called last
                // decides what that cell shows.
                if (row.Cells[this.jDRKPFUK7SC.Name].Value != null)
                {
                    // The groups and their order match the list branch above, so the same state
                    // gives the same label in both views.
                    var taskflowStateValue = row.Cells[this.jDRKPFUK7SC.Name].Value.ToString();
                    if (taskflowStateValue == ConsignmentState.PartSelfStore.GetHashCode().ToString("d") ||
                        taskflowStateValue == ConsignmentState.NoNotify.GetHashCode().ToString("d") ||
                        taskflowStateValue == ConsignmentState.WaitNotify.GetHashCode().ToString("d") ||
                        taskflowStateValue == ConsignmentState.PartOwnStore.GetHashCode().ToString("d"))
                    {
                        row.Cells[this.g60KEs0LFeA.Name].Value = "已发通知";
                        return;
                    }

                    if (taskflowStateValue == ConsignmentState.Posted.GetHashCode().ToString("d") ||
                        taskflowStateValue == ConsignmentState.PartPosted.GetHashCode().ToString("d"))
                    {
                        row.Cells[this.g60KEs0LFeA.Name].Value = "已发货";
                        return;
                    }

                    if (taskflowStateValue == ConsignmentState.NoAccount.GetHashCode().ToString("d") ||
                        taskflowStateValue == ConsignmentState.IsAccount.GetHashCode().ToString("d") ||
                        taskflowStateValue == ConsignmentState.IsVirify.GetHashCode().ToString("d"))
                    {
                        row.Cells[this.g60KEs0LFeA.Name].Value = "已签收";
                        return;
                    }

                    if (taskflowStateValue == ConsignmentState.PartSigned.GetHashCode().ToString("d") ||
                        taskflowStateValue == ConsignmentState.Signed.GetHashCode().ToString("d"))
                    {
                        row.Cells[this.g60KEs0LFeA.Name].Value = "已送到";
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 设置完成状态的显示文本。
        /// </summary>
        private void SetCompleteStateText(DataGridViewRow row)
        {
            // A non-null confirm-type code takes priority, and the completion timing is then never
            // evaluated. A code that is neither 发货 nor 签收 writes nothing.
            if (row.Cells[this.Up0Kppgkjfn.Name].Value != null)
            {
                // The code is compared as ReceiptConfirmType text, not BusinessType, even though
                // both enums have a 发货 member.
                if (row.Cells[this.Up0Kppgkjfn.Name].Value.ToString() == ReceiptConfirmType.发货.GetHashCode().ToString())
                {
                    row.Cells[this.PERKp9p0ElY.Name].Value = "发货";
                }
                else if (row.Cells[this.Up0Kppgkjfn.Name].Value.ToString() == ReceiptConfirmType.签收.GetHashCode().ToString())
                {
                    row.Cells[this.PERKp9p0ElY.Name].Value = "签收";
                }
            }
            else
            {
                // The timing branch compares the actual time in UH1KpEagj4X with the planned time
                // in dHQKpKQlEvW.
                if (row.Cells[this.UH1KpEagj4X.Name].Value != null)
                {
                    // A completion at or before the planned time is "on time"; boxed DateTime
                    // equality compares ticks exactly.
                    if (row.Cells[this.UH1KpEagj4X.Name].Value.Equals(row.Cells[this.dHQKpKQlEvW.Name].Value) ||
                        (row.Cells[this.dHQKpKQlEvW.Name].Value is DateTime && (DateTime)row.Cells[this.UH1KpEagj4X.Name].Value < (DateTime)row.Cells[this.dHQKpKQlEvW.Name].Value))
                    {
                        // For example, if the actual equals the planned time, Equals is true; if
                        // it is one hour earlier, the < test is true. Both give "按时完成".
                        row.Cells[this.PERKp9p0ElY.Name].Value = "按时完成";
                    }
                    else
                    {
                        // Only the planned value is type-checked; the actual value is cast
                        // directly, so it must hold a DateTime here or the cast throws. A
                        // planned value that is not a DateTime writes nothing and leaves the
                        // cell as it was.
                        if (row.Cells[this.dHQKpKQlEvW.Name].Value is DateTime &&
                            (DateTime)row.Cells[this.UH1KpEagj4X.Name].Value > (DateTime)row.Cells[this.dHQKpKQlEvW.Name].Value)
                        {
                            // For example, an actual time one day after the planned time fails
                            // both on-time tests above and passes this one, giving "延期完成".
                            row.Cells[this.PERKp9p0ElY.Name].Value = "延期完成";
                        }
                    }
                }
                else
                {
                    // Shown when there is neither a confirm type nor an actual time, whatever the
                    // planned time holds.
                    row.Cells[this.PERKp9p0ElY.Name].Value = "未完成";
                }
            }
        }
    }
}
