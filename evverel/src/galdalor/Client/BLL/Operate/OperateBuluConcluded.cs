/*
 * Declares the control base of OperateBuluConcluded, sends the station cash make-up request and is
 * the single entry point for every reply the class receives. Make-up replies raise
 * OnAddStationCashMakeup here, and all others go to HandleConcludeMsg.
 */
namespace galdalor.Client.BLL.Operate
{
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;
    using evverel;

    /// <summary>
    /// 补录操作：网点现金补录（其他收支）
    /// </summary>
    public partial class OperateBuluConcluded : Control, IMessageControl
    {
        /// <summary>
        /// 现金补录完成（成功时 changeDTO 为该网点当日补录收支合计）
        /// </summary>
        public delegate void AddStationCashMakeupHandler(bool isSuccess, CMessage msg, StationCashChangeDTO changeDTO);

        public event AddStationCashMakeupHandler OnAddStationCashMakeup;

        public OperateBuluConcluded()
        {
            // 回复由 MessageService 经本控件的句柄送回界面线程
            base.CreateHandle();
        }

        public void AddStationCashMakeup(StationCashMakeupDTO makeupDTO)
        {
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.AddStationCashMakeup, this, makeupDTO));
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            // A result code of 200 counts as success for every reply type of this class.
            bool res = msg.Resut == 200;
            switch (msg.BussinessType)
            {
                case EnumUIDataType.AddStationCashMakeup:
                    if (this.OnAddStationCashMakeup != null)
                        this.OnAddStationCashMakeup(res, msg, msg.ContactObj as StationCashChangeDTO);
                    break;
                default:
                    // 结算的请求：逐条提交的还有未回的，留着等
                    if (!this.HandleConcludeMsg(res, msg))
                        return;
                    break;
            }
            // 每个实例只发一个请求
            this.Dispose();
        }
    }
}
