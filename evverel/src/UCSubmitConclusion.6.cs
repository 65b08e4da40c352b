/*
 * Sends monthly station-summary load and save requests from this control through a message
 * service. Each load or save method packs the company user id, the input station id, the selected
 * year and month, some text or argument values and a StationConcludeType code into an object
 * array. It then passes the array to PublishRequest, which wraps it in a DATA_REQUEST CMessage and
 * queues it on the MessageService instance. None of these methods reads a reply. Each load method
 * blanks nine text boxes right after publishing. The occupied-record helpers add or remove a
 * permission lock, and removal is sent only while a stored record exists.
 */
using System;
using System.Windows.Forms;
using ee56ControlLib;
using EvveRel.Framework.CustomControl;
using EvveRel.Util.EENetwork.Client.Common;
using EvveRel.Application.MainBoundedContext.DTO;
using EvveRel.Application.MainBoundedContext.DTO.StateEnum;
using EvveRel.Communication;
using EvveRel.Config.UEnums;
using EvveRel.Entity;
using EvveRel.Framework;
using EvveRel.Framework.UBase;
using EvveRel.Framework.UBase.DataProvider;
using EvveRel.Framework.USaveFile;
using EvveRel.Framework.UToolUse.UEnumTool;

namespace evverel
{
    /// <summary>
    /// 每日工作总结
    /// </summary>
    public partial class UCSubmitConclusion : UCContentControl, IMessageControl
    {

        #region//运行状态下月运行工作总结报表

        /// <summary>
        /// 获取运行状态下月运行工作总结报表
        /// </summary>
        private void LoadRunningSituationSummary()
        {
            // Seven elements; the last is the type code, which depends on the j1xSLDBPn60
            // checkbox: StationRunningSituationSummarize when checked,
            // StationRunningSituationSummarize_0 otherwise, as the string form of the enum's
            // GetHashCode.
            Object[] conditions = new Object[] {
                StaticDatas.CompanyUserId,
                StaticDatas.InputStationId, 
                LahSLjDqnxq.SelectDate.Year,
                LahSLjDqnxq.SelectDate.Month,
                uZ1SkyCMTBV.Text,
                n3VSkIk3Jeu.Text,
                j1xSLDBPn60.Checked ? StationConcludeType.StationRunningSituationSummarize.GetHashCode().ToString() : StationConcludeType.StationRunningSituationSummarize_0.GetHashCode().ToString() };

            // Passing false skips the processing overlay and leaves the input controls enabled.
            // The nine boxes are blanked straight after queuing, without waiting for any answer.
            this.PublishRequest(EnumUIDataType.PROGENERALREPORT_GETOPERATIONMONTHREPORT, conditions, false);
            //用于清除已加载的数据
            CFESwavlClP.Text = G19SwnxPRvN.Text = kDoSwKwONVF.Text = AfMSwV9nm7b.Text = hSgSwS3440r.Text = l7OSwqrJs4t.Text = ukKSw6ORSeH.Text = jAwSw9rxsxv.Text = gUSSLzhBMQ0.Text = null;
        }
        #endregion

        #region//设备基本信息

        /// <summary>
        /// 获取设备基本信息
        /// </summary>
        private void LoadDeviceBasicInfo()
        {
            // Eight elements, one more than the running summary: WdVSkXjZ6H4.Text sits between
            // n3VSkIk3Jeu.Text and the fixed DeviceBasicInfo type code.
            Object[] conditions = new Object[] {
                StaticDatas.CompanyUserId,
                StaticDatas.InputStationId, 
                LahSLjDqnxq.SelectDate.Year,
                LahSLjDqnxq.SelectDate.Month,
                uZ1SkyCMTBV.Text,
                n3VSkIk3Jeu.Text,
                WdVSkXjZ6H4.Text,
                StationConcludeType.DeviceBasicInfo.GetHashCode().ToString()
            };
            // Uses the RelationshipMonthReport request type, with no overlay and no controls
            // disabled.
            this.PublishRequest(EnumUIDataType.PROGENERALREPORT_GETRelationshipMonthReport, conditions, false);
            //用于清除已加载的数据
            CFESwavlClP.Text = G19SwnxPRvN.Text = kDoSwKwONVF.Text = AfMSwV9nm7b.Text = hSgSwS3440r.Text = l7OSwqrJs4t.Text = ukKSw6ORSeH.Text = jAwSw9rxsxv.Text = gUSSLzhBMQ0.Text = null;
        }
        #endregion

        #region//获取月无票操作情况统计
        /// <summary>
        /// Requests the monthly no-ticket operation statistics for the selected month.
        /// </summary>
        private void LoadOperatingSituation()
        {
            // Nine elements: positions 5 and 6 are empty strings and n3VSkIk3Jeu.Text moves to
            // position 7, the same layout SaveOperatingSituation uses for its arguments.
            Object[] conditions = new Object[] {
                StaticDatas.CompanyUserId,
                StaticDatas.InputStationId,
                LahSLjDqnxq.SelectDate.Year,
                LahSLjDqnxq.SelectDate.Month,
                uZ1SkyCMTBV.Text,
                string.Empty,
                string.Empty,
                n3VSkIk3Jeu.Text,
                StationConcludeType.OperatingSituation.GetHashCode().ToString()
            };

            // Sent without the overlay; the text boxes are cleared afterwards like the other
            // loads.
            this.PublishRequest(EnumUIDataType.PROGENERALREPORT_GETOperatingSituation, conditions, false);
            //用于清除已加载的数据
            CFESwavlClP.Text = G19SwnxPRvN.Text = kDoSwKwONVF.Text = AfMSwV9nm7b.Text = hSgSwS3440r.Text = l7OSwqrJs4t.Text = ukKSw6ORSeH.Text = jAwSw9rxsxv.Text = gUSSLzhBMQ0.Text = null;
        }
        #endregion

        #region//设备变动统计情况
        /// <summary>
        /// Requests device-change statistics. It uses the same seven-element layout as the running
        /// summary, but with a fixed DeviceChangeStatistics code.
        /// </summary>
        private void LoadDeviceChangeStatistics()
        {
            // Position 6 always carries DeviceChangeStatistics regardless of any checkbox.
            Object[] conditions = new Object[] {
                StaticDatas.CompanyUserId,
                StaticDatas.InputStationId,
                LahSLjDqnxq.SelectDate.Year,
                LahSLjDqnxq.SelectDate.Month,
                uZ1SkyCMTBV.Text,
                n3VSkIk3Jeu.Text,
                StationConcludeType.DeviceChangeStatistics.GetHashCode().ToString()
            };
            this.PublishRequest(EnumUIDataType.PROGENERALREPORT_GETDeviceChangeStatistics, conditions, false);
            //用于清除已加载的数据
            CFESwavlClP.Text = G19SwnxPRvN.Text = kDoSwKwONVF.Text = AfMSwV9nm7b.Text = hSgSwS3440r.Text = l7OSwqrJs4t.Text = ukKSw6ORSeH.Text = jAwSw9rxsxv.Text = gUSSLzhBMQ0.Text = null;
        }

        #endregion

        #region//辅助方法

        /// <summary>
        /// 站内注解名稱
        /// </summary>
        /// <param name="stationConcludeTitleName">站内注解项目名称</param>
        /// <param name="workOnSafetyQualityAssuranceItems">安全质量保证项目</param>
        /// <param name="daySummaryItem">日小结得项目</param>
        private void AddStationConclude(string stationConcludeTitleName, string workOnSafetyQualityAssuranceItems, string daySummaryItem)
        {
            // Nine elements. When EnxSLW4wp1r is selected, the eighth element is the summarize
            // code if j1xSLDBPn60 is checked and null if not. When it is not selected, the eighth
            // element is STATIONRUNSTANDARD and the ninth flips from STATIONRUN to
            // STATIONHANDOVER. Example: selected and unchecked gives null followed by STATIONRUN.
            Object[] conditions = new Object[] {
                StaticDatas.CompanyUserId,
                StaticDatas.InputStationId,
                LahSLjDqnxq.SelectDate.Year,
                LahSLjDqnxq.SelectDate.Month,
                stationConcludeTitleName,
                workOnSafetyQualityAssuranceItems,
                daySummaryItem,
                EnxSLW4wp1r.IsSelected ? j1xSLDBPn60.Checked ? StationConcludeType.StationRunningSituationSummarize.GetHashCode().ToString() : null : StationConcludeType.STATIONRUNSTANDARD.GetHashCode().ToString(),
                EnxSLW4wp1r.IsSelected ? StationConcludeType.STATIONRUN.GetHashCode().ToString() : StationConcludeType.STATIONHANDOVER.GetHashCode().ToString()
            };
            // Published without the overlay.
            this.PublishRequest(EnumUIDataType.PROGENERALREPORT_ADDSTATIONCONCLUDE, conditions, false);
        }

        /// <summary>
        /// 保存指标执行情况
        /// </summary>
        private void SaveTargetExecution(string stationConcludeTitleName, string workOnSafetyQualityAssuranceItems)
        {
            // Seven elements ending in the fixed TargetExecutionStation code.
            Object[] conditions = new Object[] {
                StaticDatas.CompanyUserId,
                StaticDatas.InputStationId,
                LahSLjDqnxq.SelectDate.Year,
                LahSLjDqnxq.SelectDate.Month,
                stationConcludeTitleName,
                workOnSafetyQualityAssuranceItems,
                StationConcludeType.TargetExecutionStation.GetHashCode().ToString() };
            // Queued without the overlay or control disabling.
            this.PublishRequest(EnumUIDataType.PROGENERALREPORT_ADDTargetExecutionSituation, conditions, false);
        }

        /// <summary>
        /// 保存运行状态下月运行工作总结
        /// </summary>
        private void SaveRunningSituationSummary(string stationConcludeTitleName, string workOnSafetyQualityAssuranceItems)
        {
            // Chooses the type code with the same checkbox test as LoadRunningSituationSummary, so
            // a save and a load made with the same checkbox state carry matching codes.
            Object[] conditions = new Object[] {
                StaticDatas.CompanyUserId,
                StaticDatas.InputStationId,
                LahSLjDqnxq.SelectDate.Year,
                LahSLjDqnxq.SelectDate.Month,
                stationConcludeTitleName,
                workOnSafetyQualityAssuranceItems,
                j1xSLDBPn60.Checked ? StationConcludeType.StationRunningSituationSummarize.GetHashCode().ToString() : StationConcludeType.StationRunningSituationSummarize_0.GetHashCode().ToString() };
            // Uses the ADDOPERATIONMONTHREPORT request type.
            this.PublishRequest(EnumUIDataType.PROGENERALREPORT_ADDOPERATIONMONTHREPORT, conditions, false);
        }

        /// <summary>
        /// 保存设备基本信息
        /// </summary>
        private void SaveDeviceBasicInfo(string stationConcludeTitleName, string workOnSafetyQualityAssuranceItems, string daySummaryItem)
        {
            // Eight elements: both item strings and daySummaryItem, followed by the
            // DeviceBasicInfo code.
            Object[] conditions = new Object[] {
                StaticDatas.CompanyUserId,
                StaticDatas.InputStationId,
                LahSLjDqnxq.SelectDate.Year,
                LahSLjDqnxq.SelectDate.Month,
                stationConcludeTitleName,
                workOnSafetyQualityAssuranceItems,
                daySummaryItem,
                StationConcludeType.DeviceBasicInfo.GetHashCode().ToString() };
            // Paired with the RelationshipMonthReport load type.
            this.PublishRequest(EnumUIDataType.PROGENERALREPORT_ADDRelationshipMonthReport, conditions, false);
        }

        /// <summary>
        /// 保存月无票操作情况
        /// </summary>
        private void SaveOperatingSituation(string stationConcludeTitleName, string workOnSafetyQualityAssuranceItems, string daySummaryItem)
        {
            // Empty strings fill positions 5 and 6 and workOnSafetyQualityAssuranceItems sits at
            // position 7, mirroring the LoadOperatingSituation layout.
            Object[] conditions = new Object[] {
                StaticDatas.CompanyUserId,
                StaticDatas.InputStationId,
                LahSLjDqnxq.SelectDate.Year,
                LahSLjDqnxq.SelectDate.Month,
                stationConcludeTitleName,
                string.Empty,
                string.Empty,
                workOnSafetyQualityAssuranceItems,
                StationConcludeType.OperatingSituation.GetHashCode().ToString() };
            // Published without the overlay.
            this.PublishRequest(EnumUIDataType.PROGENERALREPORT_ADDOperatingSituation, conditions, false);
        }

        /// <summary>
        /// 保存设备变动统计情况
        /// </summary>
        private void SaveDeviceChangeStatistics(string stationConcludeTitleName, string workOnSafetyQualityAssuranceItems)
        {
            // Seven elements ending in the fixed DeviceChangeStatistics code.
            Object[] conditions = new Object[] {
                StaticDatas.CompanyUserId,
                StaticDatas.InputStationId,
                LahSLjDqnxq.SelectDate.Year,
                LahSLjDqnxq.SelectDate.Month,
                stationConcludeTitleName,
                workOnSafetyQualityAssuranceItems,
                StationConcludeType.DeviceChangeStatistics.GetHashCode().ToString() };
            // Uses the ADDDeviceChangeStatistics request type.
            this.PublishRequest(EnumUIDataType.PROGENERALREPORT_ADDDeviceChangeStatistics, conditions, false);
        }

        /// <summary>
        /// 添加占用记录
        /// </summary>
        private void AddOccupiedRecord()
        {

            // The array holds the permission resource number as a string, an empty string, the
            // current staff id and name, and the occupied type cast to Int16.
            Object[] conditions = new Object[] { StaticDatas.CompanyUserId, 
                        StaticDatas.InputStationId,                 
                        PermissionsResourceNumber.AddEditdDeleteeamPermissions.GetHashCode().ToString(), 
                        string.Empty,
                        StaticDatas.StaffId, 
                        StaticDatas.StaffName, 
                        (Int16)OccupiedType.PermissionsResource.GetHashCode() };
            // This is the only call here that passes true, so it shows the processing overlay and
            // disables the five input controls.
            this.PublishRequest(EnumUIDataType.OCCUPIED_ADD, conditions, true);

        }

        /// <summary>
        /// 移除占用记录
        /// </summary>
        private void RemoveOccupiedRecord()
        {
            // The null check plus the reset below mean that repeated calls send at most one
            // removal per stored record.
            if (fGySkR7hb9s != null)
            {
                // Sends only the record's ResourcesOccupiedId as the contact object, not an object
                // array.
                this.PublishRequest(EnumUIDataType.OCCUPIED_REMOVE, fGySkR7hb9s.ResourcesOccupiedId, false);
                // Cleared right after queuing, without waiting for any reply.
                fGySkR7hb9s = null;
            }

        }
        /// <summary>
        /// 通过消息服务发布请求的Message.
        /// </summary>
        private void PublishRequest(EnumUIDataType busType, Object contactObj, bool usingDataProcessing = true)
        {

            // When true, shows the processing overlay over the main form and disables five
            // controls. This method never re-enables them.
            if (usingDataProcessing)
            {
                DataProcessing.ShowDataProcessing(StaticDatas.CurrentMainForm);
                qgwSwUF9BeY.Enabled = LahSLjDqnxq.Enabled = j1xSLDBPn60.Enabled = OvhSLFhoCOp.Enabled = m4xSwZcRkSR.Enabled = false;
            }

            // Every request uses the DATA_REQUEST message type, whatever the business type.
            CMessage msg = new CMessage(EnumMsgType.DATA_REQUEST);
            // Sets this control as the message's control.
            msg.MsgControl = this;
            msg.ContactObj = contactObj;
            msg.BussinessType = busType;
            // Queues the message on the instance returned by GetInstant and returns without
            // waiting.
            MessageService.GetInstant().PutMessage(msg);
        }
        #endregion
    }
}
