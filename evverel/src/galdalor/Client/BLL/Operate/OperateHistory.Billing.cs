/*
 * Runs billing-screen lookups: arrival stations, last goods between two customers, sign
 * certificate names, transport areas and company customers, plus deleting an area or a customer.
 * Every request goes through Send with this instance as the reply target, and HandleRecievedMsg
 * hands on to HandleBillingMsg any reply it does not handle itself. Three fields carry state from
 * request to reply: m_Delete turns a customer search into a delete, while m_ByRelation and m_Count
 * choose the customer event and cap the rows.
 */
namespace galdalor.Client.BLL.Operate
{
    using System.Collections.Generic;
    using EvveRel.Application.MainBoundedContext.DTO;
    using evverel;

    /// <summary>
    /// 历史记录查询（开单界面）：到达网点、客户、货物、签收凭证名称、地区
    /// </summary>
    public partial class OperateHistory
    {
        /// <summary>
        /// 回复到达（到达网点、货物、签收凭证名称、删除地区）：回复本身交给界面
        /// </summary>
        public delegate void GetMsgHandler(CMessage msg);

        /// <summary>
        /// 客户列表到达
        /// </summary>
        public delegate void GetCompanyCustomersListHandler(List<CompanyCustomerDTO> dtos, List<string> records, int totalCount);

        /// <summary>
        /// 地区列表到达
        /// </summary>
        public delegate void GetAreaNameListHandler(List<TransportAreaDTO> transportAreaList);

        public event GetMsgHandler OnGetMsgCompelete;
        public event GetCompanyCustomersListHandler OnGetCompanyCustomersList;
        public event GetCompanyCustomersListHandler OnGetCompanyCustomersListByRelation;
        public event GetAreaNameListHandler OnGetAreaNameListCompelete;

        /// <summary>
        /// 本公司的到达网点；回复为 { 网点列表, 各网点能否选择（"1"/"0"） }
        /// </summary>
        public void GetArrivalStationList()
        {
            // The two-part reply is not unpacked here; the screen reads it from the message passed
            // to OnGetMsgCompelete.
            this.Send(EnumUIDataType.GetArrivalStationList, new object[] { StaticDatas.CompanyUserId });
        }

        /// <summary>
        /// 托运方与收货方之间最近一次的货物
        /// </summary>
        public void GetGoodsByCustomer(string consignor, string consignee)
        {
            this.Send(EnumUIDataType.GetGoodsByCustomer, new object[] { consignor, consignee });
        }

        /// <summary>
        /// 用过的签收凭证名称（模糊）
        /// </summary>
        public void GetSignCertificateName(string nameLike)
        {
            this.Send(EnumUIDataType.GetSignCertificateName, new string[] { nameLike, null });
        }

        /// <summary>
        /// 删除本网点的一个地区（始发地、目的地）
        /// </summary>
        public void DeleteTransportArea(string dictionaryName, long transportAreaId)
        {
            this.Send(EnumUIDataType.DeleteTransportArea, new object[] { StaticDatas.InputStationId, dictionaryName, transportAreaId });
        }

        /// <summary>
        /// 本网点的地区，按名称（模糊）与地区类型，最多 count 条
        /// </summary>
        public void GetAreaNameList(string areaName, string transportAreaType, Dictionary<string, string> conditions, int count)
        {
            // Count travels as a nullable int, followed by a null last slot.
            this.Send(EnumUIDataType.GetAreaNameList, new object[] { StaticDatas.InputStationId, areaName, transportAreaType, conditions, (int?)count, null });
        }

        /// <summary>
        /// 本公司的客户，按名称、电话（模糊）
        /// </summary>
        public void GetCompanyCustomersList(StateEnum.CustomerType customerType, string customerCode, string customerName, string customerCity, string customerPhone, string customerAddress, int count)
        {
            // Read back in HandleBillingMsg to raise OnGetCompanyCustomersList rather than the
            // ByRelation event.
            this.m_ByRelation = false;
            this.m_Count = count;
            // A null name is sent as an empty string; the payload holds name, phone, company and
            // address.
            this.Send(EnumUIDataType.GetCompanyCustomersByNameOrMobile, new object[] { customerName ?? string.Empty, customerPhone, StaticDatas.CompanyUserId.ToString(), customerAddress, null });
        }

        /// <summary>
        /// 本公司的客户，按电话、地址（模糊）
        /// </summary>
        public void GetCompanyCustomersListByRelation(StateEnum.CustomerType customerType, string customerName, string customerPhone, string customerCode, string customerCity, string customerAddress, string relationId, int count)
        {
            this.m_ByRelation = true;
            this.m_Count = count;
            // The name slot is always empty here, so the search runs on phone and address.
            this.Send(EnumUIDataType.GetCompanyCustomersByNameOrMobile, new object[] { string.Empty, customerPhone, StaticDatas.CompanyUserId.ToString(), customerAddress, null });
        }

        /// <summary>
        /// 删除本公司的一个客户：按类型、名称和联系人找到它，再按其ID删除；删除的回复经 OnGetMsgCompelete 交给界面
        /// </summary>
        public void ModifyCompanyCustomerForDelete(string customerType, string customerCode, string customerName, string contactName, string customerPhone)
        {
            // The predicate waits for the search reply. An empty contactName matches any contact,
            // so the first customer in the reply with that type and name is taken.
            this.m_Delete = c => c.CustomerType == customerType && c.CustomerName == customerName && (string.IsNullOrEmpty(contactName) || c.ContactName == contactName);
            // Reuses the customer search with no address filter; the reply is matched in
            // HandleBillingMsg.
            this.Send(EnumUIDataType.GetCompanyCustomersByNameOrMobile, new object[] { customerName ?? string.Empty, customerPhone, StaticDatas.CompanyUserId.ToString(), null, null });
        }

        private System.Predicate<CompanyCustomerDTO> m_Delete;
        private bool m_ByRelation;
        private int m_Count;

        private void Send(EnumUIDataType type, object args)
        {
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, type, this, args));
        }

        private void HandleBillingMsg(CMessage msg)
        {
            switch (msg.BussinessType)
            {
                case EnumUIDataType.GetAreaNameList:
                    if (this.OnGetAreaNameListCompelete != null)
                    {
                        object[] reply = msg.ContactObj as object[];
                        // A missing payload or list becomes an empty list, so the handler never
                        // receives null.
                        this.OnGetAreaNameListCompelete((reply == null ? null : reply[0] as List<TransportAreaDTO>) ?? new List<TransportAreaDTO>());
                    }
                    break;
                case EnumUIDataType.GetCompanyCustomersByNameOrMobile:
                    {
                        object[] reply = msg.ContactObj as object[];
                        List<CompanyCustomerDTO> dtos = (reply == null ? null : reply[0] as List<CompanyCustomerDTO>) ?? new List<CompanyCustomerDTO>();
                        // A pending delete takes over this reply, and the list is not passed to
                        // the customer events.
                        if (this.m_Delete != null)
                        {
                            CompanyCustomerDTO customer = dtos.Find(this.m_Delete);
                            // Cleared once matched, so the pending delete is used up by a single
                            // search reply.
                            this.m_Delete = null;
                            if (customer != null)
                            {
                                // This instance is disposed after the current reply, so the delete
                                // goes out on a fresh instance. That instance's default branch
                                // then hands the delete reply to the handlers copied on the next
                                // line.
                                OperateHistory delete = new OperateHistory();
                                // Copies the subscribers present now; handlers added to this
                                // instance later are not carried over.
                                delete.OnGetMsgCompelete = this.OnGetMsgCompelete;
                                delete.Send(EnumUIDataType.DeleteCompanyCustomer, new object[] { StaticDatas.StaffId, customer.CompanyCustomerId });
                            }
                            else if (this.OnGetMsgCompelete != null)
                            {
                                // A missing customer is reported as code 404 on the search reply
                                // itself.
                                msg.Resut = 404;
                                this.OnGetMsgCompelete(msg);
                            }
                            break;
                        }
                        int totalCount = dtos.Count;
                        // Rows are capped only when m_Count is positive, and totalCount keeps the
                        // full size: 25 found with a count of 10 gives 10 rows and a totalCount of
                        // 25.
                        if (this.m_Count > 0 && dtos.Count > this.m_Count)
                            dtos = dtos.GetRange(0, this.m_Count);
                        GetCompanyCustomersListHandler handler = this.m_ByRelation ? this.OnGetCompanyCustomersListByRelation : this.OnGetCompanyCustomersList;
                        if (handler != null)
                            handler(dtos, new List<string>(), totalCount);
                    }
                    break;
                default:
                    // Arrival stations, goods, certificate names and both delete replies reach the
                    // screen here unchanged.
                    if (this.OnGetMsgCompelete != null)
                        this.OnGetMsgCompelete(msg);
                    break;
            }
        }
    }
}
