// Stands in for the company's server: 查询服务（订单处理：网点联系方式）
using System.Linq;
using EvveRel.Application.MainBoundedContext.DTO;

namespace StubServer
{
    public partial class QueryService
    {
        /// <summary>
        /// 网点的联系方式（打印组合通知单、网上订单用）：公司名称、域名，网点名称、地址、电话；
        /// stationId 为空时取公司的第一个网点（stand-in 不存线路，lineId 不参与）。公司或网点不存在为 404
        /// </summary>
        public int GetStationContactInfo(int? companyUserId, string stationId, string lineId, out CompanyCarrierDTO companyCarrier)
        {
            lock (m_data)
            {
                companyCarrier = null;
                CompanyUserDTO company = m_data.FindCompanyUser(companyUserId ?? 0);
                StationDTO station = company == null ? null : m_data.Stations.FirstOrDefault(s => s.CompanyUserId == company.CompanyUserId && (string.IsNullOrEmpty(stationId) || s.StationId == stationId));
                if (station == null)
                {
                    return 404;
                }
                companyCarrier = new CompanyCarrierDTO
                {
                    CompanyUserId = company.CompanyUserId,
                    StationId = station.StationId,
                    CarrierPartnerName = company.CompanyName,
                    DomainName = company.DomainName,
                    ContactName = station.StationName,
                    ContactAddress = station.StationAddress,
                    ContactPhone = station.StationPhone
                };
                return 200;
            }
        }
    }
}
