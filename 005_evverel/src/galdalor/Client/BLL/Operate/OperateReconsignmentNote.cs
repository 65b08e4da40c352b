namespace galdalor.Client.BLL.Operate
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using evverel;

    /// <summary>
    /// 中转单操作：每个实例发一个请求，回复到达时触发对应事件
    /// </summary>
    public class OperateReconsignmentNote : Control, IMessageControl
    {
        public delegate void RequestHandler(bool success, CMessage message);

        public event RequestHandler OnModifyReconsignmentNoteListForDeparture;

        public OperateReconsignmentNote()
        {
            base.CreateHandle();
        }

        /// <summary>
        /// 中转单发车：fields 为各单（按单ID）要改的字段，由当前员工发车
        /// </summary>
        public void ModifyReconsignmentNoteListForDeparture(List<string> reconsignmentNoteIdList, Dictionary<string, Dictionary<string, object>> fields, int count)
        {
            List<Dictionary<string, object>> fieldList = new List<Dictionary<string, object>>();
            foreach (string id in reconsignmentNoteIdList)
            {
                fieldList.Add(fields != null && fields.ContainsKey(id) ? fields[id] : null);
            }
            object[] args = new object[] { reconsignmentNoteIdList, StaticDatas.StaffId, StaticDatas.StaffName, fieldList };
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.ModifyReconsignmentNoteListForDeparture, this, args));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            if (msg.BussinessType == EnumUIDataType.ModifyReconsignmentNoteListForDeparture && this.OnModifyReconsignmentNoteListForDeparture != null)
            {
                this.OnModifyReconsignmentNoteListForDeparture(msg.Resut == 200, msg);
            }
            this.Dispose();
        }
    }
}
