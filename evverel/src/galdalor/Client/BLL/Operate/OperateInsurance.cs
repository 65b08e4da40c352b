/*
 * Looks up goods classifications for a list of goods names. It puts one
 * GetGoodsClassifyByGoodsName request per name on MessageService, collects the replies into one
 * list, and raises a single completion event once the last reply has been counted. Request resets
 * the shared state before sending: the result list, the pending count, which event to raise and
 * the insurance company. HandleRecievedMsg decrements the count for every goods reply, successful
 * or not, so each instance should have only one batch in flight. The same control also passes
 * insurance-state changes and the CPIC liability lookup to their own events. It does not dispose
 * itself after a reply.
 */
namespace galdalor.Client.BLL.Operate
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;
    using evverel;

    /// <summary>
    /// 保险用的货物分类查询：每个货物名称按服务端的货物分类查询（GetGoodsClassifyByGoodsName）查一次，
    /// 全部回复到达后触发对应事件
    /// </summary>
    public partial class OperateInsurance : Control, IMessageControl
    {
        public delegate void GetGoodsClassifyByGoodsNameListHandler(List<GoodsNameClassificationDTO> goodsClassifyList);

        public delegate void GetGoodsNameClassificationListHandler(List<GoodsNameClassificationDTO> goodsNameClassificationList);

        public event GetGoodsClassifyByGoodsNameListHandler OnGetGoodsClassifyByGoodsNameListCompelete;
        public event GetGoodsNameClassificationListHandler OnGetGoodsNameClassificationList;

        public delegate void ModifyInsuranceStateHandler(bool isModified, CMessage msg);

        public event ModifyInsuranceStateHandler OnModifyInsuranceState;

        /// <summary>
        /// Holds the classifications gathered from the current batch's replies. Each Request
        /// replaces it with a new list rather than clearing it, so a list already handed to a
        /// completion handler is left untouched.
        /// </summary>
        private List<GoodsNameClassificationDTO> m_result;
        /// <summary>
        /// Counts the replies still expected. It is set to the number of goods names and
        /// decremented once per goods reply; the completion event fires when it reaches zero.
        /// </summary>
        private int m_waiting;
        /// <summary>
        /// Decides which completion event Complete raises: true for GetGoodsNameClassificationList,
        /// false for GetGoodsClassifyByGoodsNameList.
        /// </summary>
        private bool m_isNameClassification;
        /// <summary>
        /// Stamped onto each collected classification; it is null for
        /// GetGoodsClassifyByGoodsNameList.
        /// </summary>
        private string m_insuranceCompany;

        public OperateInsurance()
        {
            // Creates the window handle at construction, before any request can be put, so the
            // control already has one when replies come back.
            base.CreateHandle();
        }

        /// <summary>
        /// 按货物名称列表取各货物的分类（同名的分类）
        /// </summary>
        public void GetGoodsClassifyByGoodsNameList(List<string> goodsNameList)
        {
            // A plain lookup: it sends count 0 and no insurance company, so the results go to
            // OnGetGoodsClassifyByGoodsNameListCompelete.
            this.Request(goodsNameList, 0, false, null);
        }

        /// <summary>
        /// 按货物名称列表取保险公司 insuranceCompany 的货名分类；flag 为 1 时是输入中的模糊查询，最多 count 条
        /// </summary>
        public void GetGoodsNameClassificationList(List<string> goodsNameList, int flag, string insuranceCompany, int count)
        {
            // Only flag 1 passes the count on; any other flag sends 0. For example, flag 1 with
            // count 10 sends 10, while flag 0 with count 10 sends 0.
            this.Request(goodsNameList, flag == 1 ? count : 0, true, insuranceCompany);
        }

        private void Request(List<string> goodsNameList, int count, bool isNameClassification, string insuranceCompany)
        {
            this.m_result = new List<GoodsNameClassificationDTO>();
            this.m_isNameClassification = isNameClassification;
            this.m_insuranceCompany = insuranceCompany;
            this.m_waiting = goodsNameList.Count;
            // An empty name list sends no request at all and completes at once, raising the event
            // synchronously with an empty list.
            if (this.m_waiting == 0)
            {
                this.Complete();
                return;
            }
            foreach (string goodsName in goodsNameList)
            {
                // Each name becomes its own request carrying the name (null is sent as an empty
                // string), the count and the company user id as text. Results are appended in the
                // order their replies are handled.
                MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetGoodsClassifyByGoodsName, this,
                    new object[] { goodsName ?? string.Empty, count, StaticDatas.CompanyUserId.ToString() }));
            }
        }

        /// <summary>
        /// 改责任险保单的投保状态（StateEnum.InsuranceState 的值）
        /// </summary>
        public void ModifyInsuranceState(string liabilityInsurancePolicyId, string insuranceState)
        {
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.ModifyInsuranceState, this,
                new object[] { StaticDatas.CompanyUserId, liabilityInsurancePolicyId, insuranceState, StaticDatas.StaffId }));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            // Insurance-state replies are handled first and never touch the batch counter; success
            // means a result of 200.
            if (msg.BussinessType == EnumUIDataType.ModifyInsuranceState)
            {
                if (this.OnModifyInsuranceState != null)
                    this.OnModifyInsuranceState(msg.Resut == 200, msg);
                return;
            }
            // Any other non-goods reply goes to LiabilityInsuranceReceived, which raises an event
            // only for the exception liability lookup.
            if (msg.BussinessType != EnumUIDataType.GetGoodsClassifyByGoodsName)
            {
                this.LiabilityInsuranceReceived(msg);
                return;
            }
            // A failed reply, or one without a GoodsClassifyDTO list, adds nothing but is still
            // counted as answered below. This lets the batch complete even when some lookups fail.
            List<GoodsClassifyDTO> list = msg.ContactObj as List<GoodsClassifyDTO>;
            if (msg.Resut == 200 && list != null)
            {
                foreach (GoodsClassifyDTO goodsClassify in list)
                {
                    // Each GoodsClassifyDTO is copied field by field into a
                    // GoodsNameClassificationDTO. CanInsurance maps to IsCanInsurance, and the
                    // batch's insurance company is added.
                    this.m_result.Add(new GoodsNameClassificationDTO
                    {
                        GoodsNameClassifyId = goodsClassify.GoodsClassifyId,
                        GoodsName = goodsClassify.GoodsName,
                        ParentId = goodsClassify.ParentId,
                        GoodsTypeCode = goodsClassify.GoodsTypeCode,
                        IsCanInsurance = goodsClassify.CanInsurance,
                        FreightInsuranceRate = goodsClassify.FreightInsuranceRate,
                        FreightInsuranceLevel = goodsClassify.FreightInsuranceLevel,
                        LiabilityInsuranceLevel = goodsClassify.LiabilityInsuranceLevel,
                        InsuranceCompany = this.m_insuranceCompany
                    });
                }
            }
            // Uses a pre-decrement. With three names, the event fires on the third reply, when the
            // count goes from 1 to 0.
            if (--this.m_waiting == 0)
            {
                this.Complete();
            }
        }

        private void Complete()
        {
            // Raises only the event that matches the request kind; if nobody subscribes, the
            // results are simply dropped.
            if (this.m_isNameClassification)
            {
                if (this.OnGetGoodsNameClassificationList != null)
                    this.OnGetGoodsNameClassificationList(this.m_result);
            }
            else if (this.OnGetGoodsClassifyByGoodsNameListCompelete != null)
            {
                this.OnGetGoodsClassifyByGoodsNameListCompelete(this.m_result);
            }
        }

        public delegate void GetLiabilityInsuranceForExceptionCPICHandler(bool success, LiabilityInsurancePolicyDTO liabilityInsurancePolicy, PayOrderDTO payOrder);

        public event GetLiabilityInsuranceForExceptionCPICHandler OnGetLiabilityInsuranceForExceptionCPIC;

        /// <summary>
        /// 太平洋保险：干线单（loadingNoteId）在状态 state 下的责任险保单与支付单
        /// </summary>
        public void GetLiabilityInsuranceForExceptionCPIC(string loadingNoteId, string state)
        {
            // Sent as an ActionEventNotice rather than a request. The reply comes back through
            // HandleRecievedMsg, which hands it to LiabilityInsuranceReceived.
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.ActionEventNotice, EnumUIDataType.GetLiabilityInsuranceForException, this,
                new object[] { StaticDatas.CompanyUserId, StaticDatas.InputStationId, StaticDatas.StaffId, loadingNoteId, state }));
        }

        private void LiabilityInsuranceReceived(CMessage msg)
        {
            if (msg.BussinessType == EnumUIDataType.GetLiabilityInsuranceForException && this.OnGetLiabilityInsuranceForExceptionCPIC != null)
            {
                // A reply that is not an object array is replaced by two nulls, so the handler
                // gets a null policy and a null pay order along with the success flag. Otherwise
                // element 0 is read as the policy and element 1 as the pay order.
                object[] result = msg.ContactObj as object[] ?? new object[2];
                this.OnGetLiabilityInsuranceForExceptionCPIC(msg.Resut == 200, result[0] as LiabilityInsurancePolicyDTO, result[1] as PayOrderDTO);
            }
        }
    }
}
