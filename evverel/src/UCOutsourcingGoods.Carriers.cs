/*
 * Requests the list of cooperating carriers for a criteria and keyword, receiving the result
 * through an event handler and disabling one input while the request is made.
 */
using System.Windows.Forms;
using galdalor.Client.Model;
using ee56ControlLib;
using galdalor.Client.BLL;
using galdalor.Client.BLL.Operate;

namespace evverel
{
    public partial class UCOutsourcingGoods : UCContentControl, IMessageControl
    {
        
        
        #region ---事件处理 ---
        
        private void LoadCooperationCarrierList(string criteria, string keyword) {
            var operateOutSourcingNote = new OperateOutSourcingNote();
            // Subscribe before calling, so a result raised during the call still reaches the
            // handler.
            operateOutSourcingNote.OnGetCooperationCarrierList += OnCooperationCarrierListLoaded;
            this.txtRow1Right.Enabled = false;
            operateOutSourcingNote.GetCooperationCarrierList(criteria, keyword);
        }
        #endregion
        

        
    }
}
