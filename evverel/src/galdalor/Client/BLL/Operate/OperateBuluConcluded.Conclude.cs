/*
 * Submits station settlement records and looks up single day-data rows for voucher checking, each
 * as a request message put on MessageService with this control as sender. The Add…List methods
 * send one request per list item through PutEach, which stores the item count in m_pending.
 * HandleConcludeMsg then counts the replies down and raises the matching Add event once, after the
 * last reply, reporting the first failure if there was one. The Get…ForCheck methods send one
 * query each, and Raise turns each reply into a single DTO. Reply types not handled here are
 * passed on to HandleListMsg.
 */
namespace galdalor.Client.BLL.Operate
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using EvveRel.Application.MainBoundedContext.DTO;
    using evverel;

    /// <summary>
    /// 补录操作：网点结算（站间审核的提交、传票核对的数据）
    /// </summary>
    public partial class OperateBuluConcluded
    {
        /// <summary>
        /// Raised once per batch, not per item: isSuccess is false if any item failed, and msg is
        /// then the first failed reply.
        /// </summary>
        public delegate void AddStationConcludeListHandler(bool isSuccess, CMessage msg);

        /// <summary>
        /// For the day-list lookups, data is the first row of the reply, or default(T) when the
        /// reply holds no list or an empty one. For the pick-up lookup, data is the reply object
        /// itself when it is that DTO.
        /// </summary>
        public delegate void GetDataForCheckHandler<T>(bool isSuccess, CMessage msg, T data);

        public event AddStationConcludeListHandler OnAddStationConcludeConsignmentList;
        public event AddStationConcludeListHandler OnAddStationConcludeReconsignmentList;
        public event AddStationConcludeListHandler OnAddStationConcludeOutsourcingList;
        public event AddStationConcludeListHandler OnAddStationConcludeLoadingList;
        public event AddStationConcludeListHandler OnAddStationConcludePickUpList;

        public event GetDataForCheckHandler<StationConsignmentDataDTO> OnGetStationConsignmentDataForCheck;
        public event GetDataForCheckHandler<StationReconsignmentDataDTO> OnGetStationReconsignmentDataForCheck;
        public event GetDataForCheckHandler<PickUpSettlementNoteDTO> OnGetStationPickUpSettlementDataForCheck;
        public event GetDataForCheckHandler<StationLoadingDataDTO> OnGetStationLoadingDataForCheck;
        public event GetDataForCheckHandler<StationOutsourcingDataDTO> OnGetStationOutsourcingDataForCheck;

        /// <summary>
        /// 逐条提交时还未回复的条数
        /// </summary>
        private int m_pending;

        /// <summary>
        /// 逐条提交时第一条失败的回复（全部成功为空）
        /// </summary>
        private CMessage m_failed;

        /// <summary>
        /// Call only one Add…List method per instance: the reply to the last item disposes the
        /// instance, and a second batch would overwrite m_pending.
        /// </summary>
        public void AddStationConcludeConsignmentList(List<StationConcludeConsignmentDTO> list)
        {
            this.PutEach(EnumUIDataType.AddStationConcludeConsignment, list);
        }

        public void AddStationConcludeReconsignmentList(List<StationConcludeReconsignmentDTO> list)
        {
            this.PutEach(EnumUIDataType.AddStationConcludeReconsignment, list);
        }

        public void AddStationConcludeOutsourcingList(List<StationConcludeOutsourcingDTO> list)
        {
            this.PutEach(EnumUIDataType.AddStationConcludeOutsourcing, list);
        }

        public void AddStationConcludeLoadingList(List<StationConcludeLoadingDTO> list)
        {
            this.PutEach(EnumUIDataType.AddStationConcludeLoading, list);
        }

        public void AddStationConcludePickUpList(List<StationConcludePickUpDTO> list)
        {
            this.PutEach(EnumUIDataType.AddStationConcludePickUp, list);
        }

        /// <summary>
        /// 本网点当日的开单数据中找该单
        /// </summary>
        public void GetStationConsignmentDataForCheck(string noteNumber, DateTime? reportDate)
        {
            // Arguments are the station, the report date, a null third argument and a filter
            // dictionary keyed by field name. The reply is read as a list of
            // StationConsignmentDataDTO, and Raise passes on only its first row.
            this.Put(EnumUIDataType.GetStationConsignmentDataListByDate, new object[] { StaticDatas.InputStationId, reportDate, null, new Dictionary<string, string> { { "ConsignmentNoteNumber", noteNumber } } });
        }

        /// <summary>
        /// 本网点当日的配转数据中找该运单（配转单号不为空时再按配转单号）
        /// </summary>
        public void GetStationReconsignmentDataForCheck(string noteNumber, DateTime? reportDate, string reconsignmentNoteNumber)
        {
            // Both keys always go into the filter, so a null reconsignment note number travels as
            // a null value rather than as a missing key.
            this.Put(EnumUIDataType.GetStationReconsignmentDataListByDate, new object[] { StaticDatas.InputStationId, reportDate, null, new Dictionary<string, string> { { "ConsignmentNoteNumber", noteNumber }, { "ReconsignmentNoteNumber", reconsignmentNoteNumber } } });
        }

        /// <summary>
        /// 本网点的接货结算单
        /// </summary>
        public void GetStationPickUpSettlementDataForCheck(string noteNumber, DateTime? reportDate)
        {
            // Unlike the day-list lookups, this request carries the note number directly in its
            // second argument rather than in a filter dictionary, and its reply is read as one DTO
            // instead of a list.
            this.Put(EnumUIDataType.GetPickUpSettlementNote, new object[] { null, noteNumber, StaticDatas.InputStationId, null, 0, 0 });
        }

        public void GetStationLoadingDataForCheck(string noteNumber, DateTime? reportDate)
        {
            this.Put(EnumUIDataType.GetStationLoadingDataListByDate, new object[] { StaticDatas.InputStationId, reportDate, null, new Dictionary<string, string> { { "LoadingNoteNumber", noteNumber } } });
        }

        public void GetStationOutsourcingDataForCheck(string noteNumber, DateTime? reportDate)
        {
            this.Put(EnumUIDataType.GetStationOutsourcingDataListByDate, new object[] { StaticDatas.InputStationId, reportDate, null, new Dictionary<string, string> { { "OutsourcingNoteNumber", noteNumber } } });
        }

        /// <summary>
        /// Every request of both partial files goes through here, with this instance as the
        /// message's sender argument.
        /// </summary>
        private void Put(EnumUIDataType type, object contactObj)
        {
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, type, this, contactObj));
        }

        /// <summary>
        /// 一条一个请求；全部回复后才通知（空列表不发请求，回复时也就不会有）
        /// </summary>
        private void PutEach(EnumUIDataType type, IList list)
        {
            // Set before the loop so the count is in place when replies are counted down; an empty
            // list sets it to 0 and sends nothing.
            this.m_pending = list.Count;
            foreach (object item in list)
            {
                this.Put(type, item);
            }
        }

        /// <summary>
        /// 结算请求的回复；返回 false 表示逐条提交还有未回复的
        /// </summary>
        private bool HandleConcludeMsg(bool res, CMessage msg)
        {
            // Stays null for query replies, which makes the method return true at once so that the
            // caller disposes the instance.
            AddStationConcludeListHandler added = null;
            switch (msg.BussinessType)
            {
                case EnumUIDataType.AddStationConcludeConsignment:
                    added = this.OnAddStationConcludeConsignmentList;
                    break;
                case EnumUIDataType.AddStationConcludeReconsignment:
                    added = this.OnAddStationConcludeReconsignmentList;
                    break;
                case EnumUIDataType.AddStationConcludeOutsourcing:
                    added = this.OnAddStationConcludeOutsourcingList;
                    break;
                case EnumUIDataType.AddStationConcludeLoading:
                    added = this.OnAddStationConcludeLoadingList;
                    break;
                case EnumUIDataType.AddStationConcludePickUp:
                    added = this.OnAddStationConcludePickUpList;
                    break;
                case EnumUIDataType.GetStationConsignmentDataListByDate:
                    Raise(this.OnGetStationConsignmentDataForCheck, res, msg);
                    break;
                case EnumUIDataType.GetStationReconsignmentDataListByDate:
                    Raise(this.OnGetStationReconsignmentDataForCheck, res, msg);
                    break;
                case EnumUIDataType.GetStationLoadingDataListByDate:
                    Raise(this.OnGetStationLoadingDataForCheck, res, msg);
                    break;
                case EnumUIDataType.GetStationOutsourcingDataListByDate:
                    Raise(this.OnGetStationOutsourcingDataForCheck, res, msg);
                    break;
                case EnumUIDataType.GetPickUpSettlementNote:
                    if (this.OnGetStationPickUpSettlementDataForCheck != null)
                        this.OnGetStationPickUpSettlementDataForCheck(res, msg, msg.ContactObj as PickUpSettlementNoteDTO);
                    break;
                default:
                    // Paged-list and match-list replies are handled in the other partial file.
                    this.HandleListMsg(res, msg);
                    break;
            }
            if (added == null)
            {
                return true;
            }
            // Only the first failed reply is kept; later failures are still counted but not
            // reported.
            if (!res && this.m_failed == null)
            {
                this.m_failed = msg;
            }
            // Example with three items where the second fails: the first two replies leave
            // m_pending at 2 and then 1 and return false. The third brings it to 0, and the event
            // fires with isSuccess false and the second reply.
            if (--this.m_pending > 0)
            {
                return false;
            }
            // With no failure, the last reply to arrive is passed as msg.
            added(this.m_failed == null, this.m_failed ?? msg);
            return true;
        }

        /// <summary>
        /// 按日查到的列表里的第一条
        /// </summary>
        private static void Raise<T>(GetDataForCheckHandler<T> handler, bool res, CMessage msg)
        {
            if (handler != null)
            {
                // A reply that is not a List<T> yields default(T) rather than an exception.
                List<T> list = msg.ContactObj as List<T>;
                handler(res, msg, list == null ? default(T) : list.FirstOrDefault());
            }
        }
    }
}
