/*
 * Sends this loading-inspection control's server requests and releases its reserved batches. Most
 * requests become a CMessage that names this control as sender and goes onto the MessageService
 * queue. A request sent with the serial flag also updates the control's current status first,
 * through ChangeCurrentStatus. Batch release reads batchNumerToResourcesOccupiedId, which maps
 * batch numbers to their reservation records, and removes entries once their ids are passed to
 * ObjectCalled. The CPIC insurance request bypasses the queue and answers through an
 * OperateInsurance event.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;
using galdalor.Client.BLL.Operate;

namespace evverel
{
    /// <summary>
    /// 装车验货
    /// </summary>
    public partial class UCLoadingGoods : UCContentControl, IMessageControl
    {
        /// <summary>
        /// 批次释放
        /// </summary>
        private void ReleaseBatchFromUser()
        {
            // Does nothing when no batch is reserved. After a release the released batches are
            // removed from the map, so a second call does not release them again.
            if (this.batchNumerToResourcesOccupiedId != null && batchNumerToResourcesOccupiedId.Count > 0)
            {
                // With no displayed loading control there is no current batch to pick, so the else
                // branch releases every reserved batch.
                if (this.showLoadingGoodsControl != null)
                {
                    string batchNumber = string.Empty;
                    // batchNumber stays empty when the displayed control has no entry in
                    // batchDictionary, and that leads to the release-all branch below.
                    if (this.batchDictionary != null && this.batchDictionary.ContainsKey(this.showLoadingGoodsControl))
                    {
                        // 根据当前模式来确定需要传输的批次号字段值
                        batchNumber = StaticDatas.IsLhPermission ? this.batchDictionary[this.showLoadingGoodsControl].LineTransportNumber : this.batchDictionary[this.showLoadingGoodsControl].BatchNumber;
                    }

                    // A non-empty batch number that has no entry in the map matches neither
                    // branch, so nothing is released.
                    if (!string.IsNullOrWhiteSpace(batchNumber) && this.batchNumerToResourcesOccupiedId.ContainsKey(batchNumber))
                    {
                        // Only this batch is released and removed from the map; any other reserved
                        // batches stay tracked here.
                        this.ObjectCalled(batchNumerToResourcesOccupiedId[batchNumber].ResourcesOccupiedId);

                        // 批次释放调用后，从字典中移除该批次
                        this.batchNumerToResourcesOccupiedId.Remove(batchNumber);
                        // Returning here keeps the release-all branch below from running after a
                        // single-batch release.
                        return;
                    }

                    // 卸载当前控件的批次等于空的时候，将所有的批次数据释放
                    if (string.IsNullOrWhiteSpace(batchNumber) && this.batchNumerToResourcesOccupiedId != null)
                    {
                        // The map is replaced only after the loop, because removing entries while
                        // enumerating Values would throw.
                        foreach (ResourcesOccupiedDTO tempDto in this.batchNumerToResourcesOccupiedId.Values)
                        {
                            this.ObjectCalled(tempDto.ResourcesOccupiedId);
                        }

                        // 主动释放批次后清空
                        this.batchNumerToResourcesOccupiedId = new Dictionary<string, ResourcesOccupiedDTO>();
                        // A fresh map is assigned rather than null, so later ContainsKey and Count
                        // checks keep working.
                        return;
                    }
                }
                else if (this.batchNumerToResourcesOccupiedId != null && this.batchNumerToResourcesOccupiedId.Count > 0)
                {
                    // 如果批次数据存在键值对，则依次进行释放
                    foreach (ResourcesOccupiedDTO tempDto in this.batchNumerToResourcesOccupiedId.Values)
                    {
                        // These calls have the same effect as the empty-batch branch above, but
                        // they are reached when no loading control is shown.
                        this.ObjectCalled(tempDto.ResourcesOccupiedId);
                    }

                    // 主动调用释放后进行清空
                    this.batchNumerToResourcesOccupiedId = new Dictionary<string, ResourcesOccupiedDTO>();
                }
            }
        }

        /// <summary>
        /// 请求商品验货信息
        /// </summary>
        /// <param name="barCode">商品条码</param>
        /// <param name="batchNumber">批次号</param>
        /// <param name="goodsDetailsId">商品明细ID</param>
        private void SendGoodsDetailsByBarCodeToServer(string barCode, string batchNumber, string goodsDetailsId)
        {
            // The serial flag is false, so this barcode lookup does not change the control's
            // current status.
            this.SendMessage(EnumUIDataType.GetGoodsDetailsByBarCodeReturnGoodsDetailsAndBatchLoading, new object[] { StaticDatas.CompanyUserId, StaticDatas.InputStationId, barCode, batchNumber, goodsDetailsId, null }, false);
        }

        #region 请求发送消息事件处理一些小功能模块处理
        /// <summary>
        /// 获取打印数据
        /// </summary>
        private void SendRequestMsgByGetPrintInfo()
        {
            // The dictionary holds one entry: the GoodsLoading type code mapped to the trimmed
            // bill number.
            Dictionary<string, string> tObjDic = new Dictionary<string, string>();

            // On an enum, GetHashCode returns its underlying integer, so the key is the numeric
            // loading type as text.
            tObjDic.Add(StateEnum.LoadingType.GoodsLoading.GetHashCode().ToString(), this.txtLoadBillNumber.Text.Trim());
            // The flag is left at its default of true, so ChangeCurrentStatus runs before this
            // print-list request is queued.
            this.SendMessage(EnumUIDataType.SelectNeedPrintLabelListByParamReturnLoadingLabelPrintListDTO, new object[] { StaticDatas.CompanyUserId, StaticDatas.InputStationId, string.Empty, StateEnum.LoadingType.GoodsLoading.GetHashCode().ToString(), this.txtLoadBillNumber.Text.Trim(), tObjDic });
        }

        /// <summary>
        /// 获取责任险
        /// </summary>
        /// <param name="loadingNoteId">装车单ID</param>
        private void SendRequestMsgByGetLiabilityInsurance(string loadingNoteId)
        {
            // Without an input station, no insurance request is made at all.
            if (string.IsNullOrEmpty(StaticDatas.InputStationId)) return;

            if (StaticDatas.selectBx == (int)StateEnum.InsuranceCompany.CPIC)
            {
                OperateInsurance tOperateInsurance = new OperateInsurance();
                // The handler is subscribed before the call so that its result is received.
                tOperateInsurance.OnGetLiabilityInsuranceForExceptionCPIC += new OperateInsurance.GetLiabilityInsuranceForExceptionCPICHandler(tOperateInsurance_OnGetLiabilityInsuranceForExceptionCPIC);
                tOperateInsurance.GetLiabilityInsuranceForExceptionCPIC(loadingNoteId, ((int)StateEnum.LoadingNoteState.LoadingComplete).ToString());

                // Returning keeps the generic insurance request from also being sent for CPIC.
                return;
            }
            // Insurers other than CPIC go through the message queue without a status change.
            this.SendMessage(EnumUIDataType.GetLiabilityInsuranceForException, new object[] { StaticDatas.CompanyUserId, StaticDatas.InputStationId, StaticDatas.StaffId, loadingNoteId, StateEnum.LoadingNoteState.LoadingComplete.GetHashCode().ToString() }, false);
        }

        /// <summary>
        /// 发送事件
        /// </summary>
        /// <param name="seriesFunctionIdFlag">串行标记标志位（true串行中处理 false非串行处理）</param>
        private void SendMessage(EnumUIDataType dataType,
                                 object parObjects,
                                 bool seriesFunctionIdFlag = true)
        {
            if (seriesFunctionIdFlag)
            {
                // The status change happens before queueing, so it is set before the message is
                // handled.
                this.ChangeCurrentStatus(dataType);
            }

            CMessage msg = new CMessage(EnumMsgType.ActionEventNotice);
            msg.MsgControl = this;
            msg.ContactObj = parObjects;
            msg.BussinessType = dataType;
            // The message carries the parameter array unchanged as ContactObj, and dataType
            // selects how it is handled.
            MessageService.GetInstant().PutMessage(msg);
        }
        #endregion
    }
}
