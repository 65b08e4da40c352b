/*
 * Sends consignment-note requests and raises one event when the reply arrives. The requests load
 * notes by ID or ID list, look up goods classes by name, create and change plan, draft and formal
 * notes, add goods remarks and work out tray use fees. Each request goes through Send with this
 * control as sender. HandleRecievedMsg picks the event by reply type and then disposes the
 * instance, so one instance serves one request. For plan notes, the note being sent is kept in
 * m_consignmentNote. The modify reply is reported with that kept note, and the add reply falls
 * back to it when it returns none.
 */
namespace galdalor.Client.BLL.Operate
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;
    using evverel;

    /// <summary>
    /// 托运单操作：每个实例发一个请求，回复到达时触发对应事件
    /// </summary>
    public class OperateConsignmentNotes : Control, IMessageControl
    {
        public delegate void GetConsignmentNoteByIdHandler(OperateConsignmentNotes sender, CMessage message, ConsignmentNoteDTO consignmentNote);

        /// <summary>
        /// Never called with null: a reply without a list becomes an empty list.
        /// </summary>
        public delegate void GetGoodsClassifyByGoodsNameHandler(List<GoodsClassifyDTO> goodsClassifyList);

        /// <summary>
        /// dic is the reply's ContactObj, or null when the reply is not that two-level dictionary.
        /// </summary>
        public delegate void GetConsignmentNoteListByNoteIdListHandler(OperateConsignmentNotes sender, CMessage message, Dictionary<string, Dictionary<string, ConsignmentNoteDTO>> dic);

        /// <summary>
        /// 计划单新增、修改完成：单据、错误提示、返回码
        /// </summary>
        public delegate void ConsignmentNoteForPlanHandler(ConsignmentNoteDTO consignmentNote, string message, int flag);

        /// <summary>
        /// goodsRemarkId is the reply's ContactObj as a string.
        /// </summary>
        public delegate void AddGoodsRemarkHandler(OperateConsignmentNotes sender, CMessage message, string goodsRemarkId);

        /// <summary>
        /// 托盘使用费计算完成：合计费用、各托盘明细
        /// </summary>
        public delegate void CalculationTrayUseFeeHandler(bool ok, CMessage message, decimal? totalFee, List<ConsignmentTrayDetailDTO> data);

        public event GetConsignmentNoteByIdHandler OnGetConsignmentNoteByIdCompelete;
        public event GetGoodsClassifyByGoodsNameHandler OnGetGoodsClassifyByGoodsName;
        public event GetConsignmentNoteListByNoteIdListHandler OnGetConsignmentNoteListByNoteIdList;
        public event ConsignmentNoteForPlanHandler OnAddConsignmentNoteForPlanCompelete;
        public event ConsignmentNoteForPlanHandler OnModifyConsignmentNoteNoCopyForPlanCompelete;
        public event AddGoodsRemarkHandler OnAddGoodsRemarkCompelete;
        public event CalculationTrayUseFeeHandler OnCalculationTrayUseFee;

        /// <summary>
        /// 开单、改单完成：回复消息（返回码；开单时 ContactObj 为错误提示和保存后的托运单）
        /// </summary>
        public delegate void ConsignmentNoteMessageHandler(CMessage message);

        public event ConsignmentNoteMessageHandler OnAddConsignmentNote02Compelete;
        public event ConsignmentNoteMessageHandler OnModifyConsignmentNoteNoCopyCompelete;
        public event ConsignmentNoteMessageHandler OnModifyConsignmentNoteNoCopyForFormalCompelete;

        /// <summary>
        /// 修改中的计划单（回复里只有返回码）
        /// </summary>
        private ConsignmentNoteDTO m_consignmentNote;

        public OperateConsignmentNotes()
        {
            // The window handle is created at construction, before any request goes out, so it
            // exists by the time a reply comes back.
            base.CreateHandle();
        }

        private void Send(EnumUIDataType type, object contactObj)
        {
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, type, this, contactObj));
        }

        public void GetConsignmentNoteById(string consignmentNoteId)
        {
            this.Send(EnumUIDataType.GetConsignmentNoteById, consignmentNoteId);
        }

        /// <summary>
        /// 按货物名称查货物类别，最多 count 条
        /// </summary>
        public void GetGoodsClassifyByGoodsName(string goodsName, int count)
        {
            // The company user ID goes as a string in the third slot, after the name and count.
            this.Send(EnumUIDataType.GetGoodsClassifyByGoodsName, new object[] { goodsName, count, StaticDatas.CompanyUserId.ToString() });
        }

        /// <summary>
        /// 按单据ID列表取托运单（结果按单据ID、再按托运单号分组）
        /// </summary>
        public void GetConsignmentNoteListByNoteIdList(List<string> noteIdList, int flag)
        {
            // Only the ID list is sent; the reply is read as a two-level dictionary.
            this.Send(EnumUIDataType.GetConsignmentNoteListByNoteIdList, noteIdList);
        }

        public void AddConsignmentNoteForPlan(ConsignmentNoteDTO consignmentNote, StaffDTO staff, int flag)
        {
            // Kept before sending so the reply can still report a note when it returns none.
            this.m_consignmentNote = consignmentNote;
            this.Send(EnumUIDataType.AddConsignmentNoteForPlan, new object[] { consignmentNote, staff, flag });
        }

        public void ModifyConsignmentNoteNoCopyForPlan(ConsignmentNoteDTO consignmentNote, int hasConfirm)
        {
            this.m_consignmentNote = consignmentNote;
            // Kept for the reply, which HandleRecievedMsg reports as this note together with
            // ErrorTips and the result code.
            this.Send(EnumUIDataType.ModifyConsignmentNoteNoCopyForPlan, new object[] { consignmentNote, hasConfirm });
        }

        /// <summary>
        /// 开单：本公司、当前开单网点的托运单，operationType 为操作类型
        /// </summary>
        public void AddConsignmentNote02(ConsignmentNoteDTO consignmentNote, int operationType)
        {
            // Six slots: the note, the company user ID as a string, operationType, the input
            // station ID (or an empty string when it is null), then an empty string and 0.
            this.Send(EnumUIDataType.AddConsignmentNote02, new object[] { consignmentNote, StaticDatas.CompanyUserId.ToString(), operationType, StaticDatas.InputStationId ?? string.Empty, string.Empty, 0 });
        }

        /// <summary>
        /// 改单（暂存单）
        /// </summary>
        public void ModifyConsignmentNoteNoCopy(ConsignmentNoteDTO consignmentNote)
        {
            this.Send(EnumUIDataType.ModifyConsignmentNoteNoCopy, consignmentNote);
        }

        /// <summary>
        /// 改单（正式单）
        /// </summary>
        public void ModifyConsignmentNoteNoCopyForFormal(ConsignmentNoteDTO consignmentNote, int hasConfirm)
        {
            this.Send(EnumUIDataType.ModifyConsignmentNoteNoCopyForFormal, new object[] { consignmentNote, hasConfirm });
        }

        public void AddGoodsRemark(GoodsRemarkDTO goodsRemark)
        {
            this.Send(EnumUIDataType.AddGoodsRemark, goodsRemark);
        }

        /// <summary>
        /// 计算托运单所用托盘（托盘号列表）的使用费
        /// </summary>
        public void CalculationTrayUseFee(string consignmentNoteId, string consignmentNoteNumber, string lineId, List<string> trayNumberList)
        {
            this.Send(EnumUIDataType.CalculationTrayUseFee, new object[] { consignmentNoteId, consignmentNoteNumber, lineId, trayNumberList });
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            switch (msg.BussinessType)
            {
                case EnumUIDataType.GetConsignmentNoteById:
                    if (this.OnGetConsignmentNoteByIdCompelete != null)
                        this.OnGetConsignmentNoteByIdCompelete(this, msg, msg.ContactObj as ConsignmentNoteDTO);
                    break;
                case EnumUIDataType.GetGoodsClassifyByGoodsName:
                    if (this.OnGetGoodsClassifyByGoodsName != null)
                        this.OnGetGoodsClassifyByGoodsName(msg.ContactObj as List<GoodsClassifyDTO> ?? new List<GoodsClassifyDTO>());
                    break;
                case EnumUIDataType.GetConsignmentNoteListByNoteIdList:
                    if (this.OnGetConsignmentNoteListByNoteIdList != null)
                        this.OnGetConsignmentNoteListByNoteIdList(this, msg, msg.ContactObj as Dictionary<string, Dictionary<string, ConsignmentNoteDTO>>);
                    break;
                case EnumUIDataType.AddConsignmentNoteForPlan:
                    if (this.OnAddConsignmentNoteForPlanCompelete != null)
                    {
                        // Expected reply is {error text, saved note}; an array with fewer than two
                        // elements makes result[1] throw.
                        object[] result = msg.ContactObj as object[];
                        ConsignmentNoteDTO saved = result != null ? result[1] as ConsignmentNoteDTO : null;
                        // error falls back to ErrorTips in two cases: when there is no array, and
                        // when slot 0 is null or empty. Example: a reply {"", note} passes that
                        // note, ErrorTips and Resut; a non-array reply passes m_consignmentNote
                        // and ErrorTips.
                        string error = result != null ? result[0] as string : msg.ErrorTips;
                        this.OnAddConsignmentNoteForPlanCompelete(saved ?? this.m_consignmentNote, string.IsNullOrEmpty(error) ? msg.ErrorTips : error, msg.Resut);
                    }
                    break;
                case EnumUIDataType.ModifyConsignmentNoteNoCopyForPlan:
                    if (this.OnModifyConsignmentNoteNoCopyForPlanCompelete != null)
                        this.OnModifyConsignmentNoteNoCopyForPlanCompelete(this.m_consignmentNote, msg.ErrorTips, msg.Resut);
                    break;
                case EnumUIDataType.AddConsignmentNote02:
                    if (this.OnAddConsignmentNote02Compelete != null)
                        this.OnAddConsignmentNote02Compelete(msg);
                    break;
                case EnumUIDataType.ModifyConsignmentNoteNoCopy:
                    if (this.OnModifyConsignmentNoteNoCopyCompelete != null)
                        this.OnModifyConsignmentNoteNoCopyCompelete(msg);
                    break;
                case EnumUIDataType.ModifyConsignmentNoteNoCopyForFormal:
                    if (this.OnModifyConsignmentNoteNoCopyForFormalCompelete != null)
                        this.OnModifyConsignmentNoteNoCopyForFormalCompelete(msg);
                    break;
                case EnumUIDataType.AddGoodsRemark:
                    if (this.OnAddGoodsRemarkCompelete != null)
                        this.OnAddGoodsRemarkCompelete(this, msg, msg.ContactObj as string);
                    break;
                case EnumUIDataType.CalculationTrayUseFee:
                    if (this.OnCalculationTrayUseFee != null)
                    {
                        // A missing payload is replaced by two nulls, so the handler gets a null
                        // fee and a null list instead of an exception; an array shorter than two
                        // elements still throws.
                        object[] fee = msg.ContactObj as object[] ?? new object[2];
                        // fee[0] becomes null unless it is a boxed decimal. Success here is a
                        // result code of 200, while the plan events receive the raw code.
                        this.OnCalculationTrayUseFee(msg.Resut == 200, msg, fee[0] as decimal?, fee[1] as List<ConsignmentTrayDetailDTO>);
                    }
                    break;
            }
            // Runs for every reply type, known or not.
            this.Dispose();
        }
    }
}
