/*
 * Asks the server for in-transit notes heading to a station and reports the answer as three batch
 * lists plus three pending counts. The request goes out through MessageService with this control
 * as the reply target. HandleRecievedMsg unpacks the reply and then disposes the control, so each
 * instance serves one query.
 */
namespace galdalor.Client.BLL.Operate
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;
    using evverel;

    /// <summary>
    /// 调度操作：查询发往网点的在途单据（干线、外协、配转）
    /// </summary>
    public class OperateDistribution : Control, IMessageControl
    {
        /// <summary>
        /// 在途单据查询完成：三类批次，以及待到车数、待入库数、待外协到货数
        /// </summary>
        public delegate void GetNoteListByInTransitDistributionHandler(bool result, CMessage message, List<BatchLoadingDTO> batchLoadingDTOList, List<BatchOutsourcingDTO> batchOutsourcingDTOList, List<BatchReconsignmentDTO> batchReconsignmentDTOList, int waitArrivalCount, int waitWarehouseCount, int waitOutsourcingCount);

        public event GetNoteListByInTransitDistributionHandler OnGetNoteListByInTransitDistribution;

        public OperateDistribution()
        {
            // 回复由 MessageService 经本控件的句柄送回界面线程
            base.CreateHandle();
        }

        /// <summary>
        /// 查询发往网点的在途单据
        /// </summary>
        /// <param name="stationId">到达网点</param>
        /// <param name="clientLocate">请求的平台（StateEnum.ClientLocate）</param>
        /// <param name="loadingPlatform">单据所在平台（StateEnum.LoadingPlatform）</param>
        /// <param name="pageIndex">页码</param>
        public void GetNoteListByInTransitDistribution(string stationId, string clientLocate, string loadingPlatform, int pageIndex)
        {
            // The four arguments travel as a positional object array: station, client platform,
            // loading platform, page index.
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetNoteListByInTransit, this, new object[] { stationId, clientLocate, loadingPlatform, pageIndex }));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            // With no subscriber the reply is dropped, but the control is still disposed below.
            if (msg.BussinessType == EnumUIDataType.GetNoteListByInTransit && this.OnGetNoteListByInTransitDistribution != null)
            {
                object[] lists = msg.ContactObj as object[];
                // Success needs code 200 and an object array holding the lists at indexes 0 to 2
                // and the counts at 3 to 5. Otherwise the handler gets false, null lists and zero
                // counts; for example, a code 500 reply yields (false, msg, null, null, null, 0,
                // 0, 0).
                if (msg.Resut == 200 && lists != null)
                    this.OnGetNoteListByInTransitDistribution(true, msg, lists[0] as List<BatchLoadingDTO>, lists[1] as List<BatchOutsourcingDTO>, lists[2] as List<BatchReconsignmentDTO>, (int)lists[3], (int)lists[4], (int)lists[5]);
                else
                    this.OnGetNoteListByInTransitDistribution(false, msg, null, null, null, 0, 0, 0);
            }
            // 每个实例只发一个请求
            this.Dispose();
        }
    }
}
