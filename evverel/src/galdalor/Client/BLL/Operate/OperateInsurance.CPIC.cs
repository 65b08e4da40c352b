/*
 * Turns a CPIC cargo insurance application into the generic freight insurance policy and posts it,
 * with its pay order, to MessageService. The reply does not come back to OperateInsurance itself.
 * Each call creates a CPICReply control as the target, which raises
 * OnAddFreightInsurancePolicyForCPIC on its owner and then disposes itself, so several
 * applications can be pending at once.
 */
namespace galdalor.Client.BLL.Operate
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;
    using evverel;

    /// <summary>
    /// 太平洋保险的货运险投保：投保单按货运险保单交给服务端（AddFreightInsurancePolicy），
    /// 回复到达后以保单ID、保单号触发 OnAddFreightInsurancePolicyForCPIC
    /// </summary>
    public partial class OperateInsurance
    {
        public delegate void AddInsurancePolicyForCPICHandler(CMessage msg, string insurancePolicyId, string policyNumber);

        public event AddInsurancePolicyForCPICHandler OnAddFreightInsurancePolicyForCPIC;

        /// <summary>
        /// 投保（isAdvanceRight 为 1 时是预约单投保）
        /// </summary>
        public void AddFreightInsurancePolicyForCPIC(FreightInsurancePolicyCPICDTO policy, PayOrderDTO payOrder, int isAdvanceRight)
        {
            // Amount fills the compensation cap, insured amount and total insured amount, with
            // null read as 0 for the total; Premium becomes Total_premium the same way. Item code
            // and the two ports go into Varchar_1, Varchar_9 and Varchar_10. IsAppointmentInsure
            // holds the INDEPENDENT value as text only when isAdvanceRight is 1, and null
            // otherwise.
            FreightInsurancePolicyDTO freightPolicy = new FreightInsurancePolicyDTO
            {
                CompanyUserId = policy.CompanyUserId,
                StaffId = policy.StaffId,
                StaffName = policy.StaffName,
                StationId = policy.StationId,
                StationName = policy.StationName,
                ConsignmentNoteId = policy.ConsignmentNoteId,
                ConsignmentNoteNumber = policy.ConsignmentNoteNumber,
                ConsignmentNoteDetailId = policy.ConsignmentNoteDetailId,
                Ins_name = policy.InsurantName,
                InsuredCustomerType = policy.InsuredCustomerType,
                DeclaredValue = policy.DeclaredValue,
                Compensation_max_amount = policy.Amount,
                Insured_amount = policy.Amount,
                Total_insured_amount = policy.Amount ?? 0,
                Premium_rate = policy.Rate,
                Total_premium = policy.Premium ?? 0,
                Varchar_1 = policy.ItemCode,
                Varchar_9 = policy.StartPort,
                Varchar_10 = policy.EndPort,
                InputTime = policy.InputTime,
                IsAppointmentInsure = isAdvanceRight == 1 ? ((int)StateEnum.FreightInsuranceType.INDEPENDENT).ToString() : null,
                FreightInsuranceDetailList = new List<FreightInsuranceDetailDTO>(),
            };
            // A null detail list leaves the policy with an empty detail list; each CPIC detail
            // becomes one generic detail with the same goods, package, quantity, weight and
            // volume.
            foreach (FreightInsuranceDetailCPICDTO detail in policy.FreightInsuranceDetailList ?? new List<FreightInsuranceDetailCPICDTO>())
            {
                freightPolicy.FreightInsuranceDetailList.Add(new FreightInsuranceDetailDTO
                {
                    CompanyUserId = detail.CompanyUserId,
                    ConsignmentNoteId = detail.ConsignmentNoteId,
                    ConsignmentNoteNumber = detail.ConsignmentNoteNumber,
                    ConsignmentNoteDetailId = detail.ConsignmentNoteDetailId,
                    GoodsName = detail.GoodsName,
                    GoodsTypeCode = detail.GoodsTypeCode,
                    PackageName = detail.PackageName,
                    Quantity = detail.Quantity,
                    Weight = detail.Weight,
                    Volume = detail.Volume,
                });
            }
            // The payload is the policy followed by the pay order.
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.AddFreightInsurancePolicy, new CPICReply(this), new object[] { freightPolicy, payOrder }));
        }

        /// <summary>
        /// 收太平洋保险投保的回复（保单号、保单ID）
        /// </summary>
        private class CPICReply : Control, IMessageControl
        {
            /// <summary>
            /// The OperateInsurance whose OnAddFreightInsurancePolicyForCPIC event this reply
            /// raises.
            /// </summary>
            private readonly OperateInsurance m_owner;

            public CPICReply(OperateInsurance owner)
            {
                this.m_owner = owner;
                base.CreateHandle();
            }

            public void HandleRecievedMsg(CMessage msg)
            {
                // A non-array payload is read as two null slots, so the handler still fires, with
                // a null ID and number.
                object[] result = msg.ContactObj as object[] ?? new object[2];
                if (this.m_owner.OnAddFreightInsurancePolicyForCPIC != null)
                {
                    // Slot 1 goes to the policy ID parameter and slot 0 to the policy number, so a
                    // reply {number, id} arrives as (msg, id, number).
                    this.m_owner.OnAddFreightInsurancePolicyForCPIC(msg, result[1] as string, result[0] as string);
                }
                base.Dispose();
            }
        }
    }
}
