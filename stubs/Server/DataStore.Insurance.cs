// Stands in for the company's server: a note's goods carry the freight policy bought for the note.
using System.Collections.Generic;
using System.Linq;
using EvveRel.Application.MainBoundedContext.DTO;

namespace StubServer
{
    public partial class DataStore
    {
        /// <summary>
        /// 公司 companyUserId 的运单 noteNumber 投了货运险：其货物明细记下保单ID、保单号
        /// </summary>
        public void MarkInsured(int companyUserId, string noteNumber, string policyId, string policyNumber)
        {
            foreach (ConsignmentNoteDTO note in ConsignmentNotes.Where(n => n.CompanyUserId == companyUserId && n.ConsignmentNoteNumber == noteNumber))
            {
                foreach (ConsignmentNoteDetailDTO detail in note.ConsignmentNoteDetailList ?? new List<ConsignmentNoteDetailDTO>())
                {
                    detail.FreightInsurancePolicyId = policyId;
                    detail.PolicyNumber = policyNumber;
                }
            }
        }
    }
}
