// Stands in for the company's server: the records of the online reconsignment between cooperating companies
// (which waybill a partner handed on to which company, under which of its notes), kept in memory.
using System.Collections.Generic;
using EvveRel.Application.MainBoundedContext.DTO;

namespace StubServer
{
    public partial class DataStore
    {
        /// <summary>
        /// 合作公司之间的运单关联：CompanyUserId 交出的一方，CooperationCompanyUserId 收到的一方，NoteId 为交接的配转单
        /// </summary>
        public readonly List<ConsignmentRelationDTO> ConsignmentRelations = new List<ConsignmentRelationDTO>();
    }
}
