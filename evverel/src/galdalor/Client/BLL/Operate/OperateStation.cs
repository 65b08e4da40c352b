/*
 * Handles station requests and lookups. AddStation, ModifyStation and GetTheLatestStationList each
 * send one request carrying this control to the MessageService singleton. HandleRecievedMsg raises
 * the add or modify event, or replaces StaticDatas.listStation for the list request, and then
 * disposes the control. The static helpers read that shared list, or a list passed in, without
 * sending anything, so they see whatever the last successful list reply stored.
 */
namespace galdalor.Client.BLL.Operate
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;
    using evverel;

    /// <summary>
    /// 网点操作：新增、修改网点，刷新网点列表，以及从已取得的网点列表中查找
    /// </summary>
    public class OperateStation : Control, IMessageControl
    {
        /// <summary>
        /// 网点请求完成
        /// </summary>
        public delegate void RequestStationHandler(OperateStation stationBLL, bool res, CMessage msg);

        /// <summary>
        /// 新增网点完成（成功时 msg.ContactObj[0] 为新网点ID）
        /// </summary>
        public event RequestStationHandler OnReqAddStationCompeleted;

        /// <summary>
        /// 修改网点完成
        /// </summary>
        public event RequestStationHandler OnReqModifyStationCompeleted;

        public OperateStation()
        {
            // 回复由 MessageService 经本控件的句柄送回界面线程
            base.CreateHandle();
        }

        #region 请求
        public void AddStation(StationDTO station)
        {
            // The station name is read before sending, so a null station throws here rather than
            // reaching the service; ModifyStation puts the station id in that second slot instead.
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.AddStation, this, new object[] { station, station.StationName }));
        }

        public void ModifyStation(StationDTO station)
        {
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.ModifyStation, this, new object[] { station, station.StationId }));
        }

        /// <summary>
        /// 从服务器取最新的网点列表，存入 StaticDatas.listStation
        /// </summary>
        public void GetTheLatestStationList()
        {
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.GetStationList, this, StaticDatas.CompanyUserId));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            bool res = msg.Resut == 200;
            switch (msg.BussinessType)
            {
                case EnumUIDataType.AddStation:
                    if (this.OnReqAddStationCompeleted != null)
                        this.OnReqAddStationCompeleted(this, res, msg);
                    break;
                case EnumUIDataType.ModifyStation:
                    if (this.OnReqModifyStationCompeleted != null)
                        this.OnReqModifyStationCompeleted(this, res, msg);
                    break;
                // No event is raised for the list. The shared list is replaced only on success
                // with a payload of the expected type; otherwise the previous list stays.
                case EnumUIDataType.GetStationList:
                    if (res && msg.ContactObj is List<StationDTO>)
                        StaticDatas.listStation = msg.ContactObj as List<StationDTO>;
                    break;
            }
            // 每个实例只发一个请求
            this.Dispose();
        }
        #endregion

        #region 已取得的网点列表
        /// <summary>
        /// 按网点ID找网点；没有时为 null
        /// </summary>
        public static StationDTO GetStationByStationId(string stationId)
        {
            if (StaticDatas.listStation == null)
                return null;
            // Find returns the first station whose id equals stationId under ordinal string
            // equality, or null when none does.
            return StaticDatas.listStation.Find(s => s.StationId == stationId);
        }

        /// <summary>
        /// 按网点名排序的网点列表（新列表；传入 null 时为空列表）
        /// </summary>
        public static List<StationDTO> GetSortedStationList(List<StationDTO> stations)
        {
            // Sorting the copy never reorders the caller's list. List.Sort is unstable, so
            // stations with equal names may come out in either order.
            List<StationDTO> sorted = stations == null ? new List<StationDTO>() : new List<StationDTO>(stations);
            sorted.Sort((a, b) => string.Compare(a.StationName, b.StationName, System.StringComparison.CurrentCulture));
            return sorted;
        }

        /// <summary>
        /// 可调度的网点ID：当前网点，以及启用的体验网点（与调度网点选择窗一致）
        /// </summary>
        public static List<string> GetDispatchStationList()
        {
            List<string> ids = new List<string>();
            if (!string.IsNullOrEmpty(StaticDatas.InputStationId))
                ids.Add(StaticDatas.InputStationId);
            if (StaticDatas.listStation != null)
            {
                foreach (StationDTO station in StaticDatas.listStation)
                {
                    // The id test keeps the current station from being added twice. Other stations
                    // need IsEnabled exactly Enabled and ExperienceIdentification exactly
                    // Experience, and calling Equals on the literal lets a null identification
                    // simply fail to match. The result lists the current station first, then the
                    // others in the shared list's order.
                    if (station.StationId != StaticDatas.InputStationId && station.IsEnabled == "Enabled" && "Experience".Equals(station.ExperienceIdentification))
                        ids.Add(station.StationId);
                }
            }
            return ids;
        }
        #endregion
    }
}
