/*
 * Lists the consignments waiting for delivery at the input station, fills a delivery form from the
 * one the user picks, and sends the confirmed delivery to the server through the message service.
 * On Load, QueryWaitingNotes asks for the list. HandleRecievedMsg passes the reply to
 * ShowWaitingNotes, and clicking an entry calls SelectConsignmentNote, which ends with
 * UnpackConsignmentNote. The confirm button runs ConfirmDelivery, which submits by delivery type.
 * A successful reply records the SMS if one was chosen, clears the selection and queries again.
 * selectedNote, receiptState and the SMS fields carry state between these steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    /// <summary>
    /// 送货：右侧列出本站待送货的托运单，选中一单后填送货人、费用与回单，确认后交服务器（送货、签收）
    /// </summary>
    public partial class UCConsignmentDelivery : IMessageControl
    {
        #region 字段
        /// <summary>当前送货的托运单</summary>
        private ConsignmentNoteDTO selectedNote;
        /// <summary>送货方式</summary>
        private DeliveryType currentDeliveryType;
        /// <summary>回单：2 不要回单，1 已签收回单，0 要回单未签收</summary>
        private int receiptState;
        /// <summary>是否发短信</summary>
        private bool sendSms;
        /// <summary>短信：全文、不可改部分、可改部分</summary>
        private string smsContent;
        /// <summary>
        /// ConfirmDelivery passes these pieces to the tip dialog and overwrites them only when the
        /// dialog closes with OK. HandleRecievedMsg then copies them into the SMS record.
        /// </summary>
        private string smsContentNotEditable;
        private string smsContentEditable;
        /// <summary>按计划送货时随运单交给服务器的第三个参数（无来源，为空）</summary>
        private string planDeliveryArg2;
        /// <summary>前台交货时随送货信息交给服务器的两个参数（无来源，为空）</summary>
        private string frontDeskDeliveryArg3;
        private string frontDeskDeliveryArg4;
        /// <summary>本站待送货的状态：已到货入库、已送达未签收回单</summary>
        internal static readonly string WaitingStates = string.Format("{0},{1}", (int)StateEnum.ConsignmentState.HaveDelivered, (int)StateEnum.ConsignmentState.DeliveryNotSignedReceipt);
        #endregion

        #region 控件（逻辑部分的名字对应设计器的控件）
        /// <summary>
        /// Each getter below returns a designer control under the name the delivery logic uses, so
        /// both names reach the same instance and a designer rename only touches its getter.
        /// </summary>
        private AlphaBlendTextBox txtDeliveryPersonName { get { return this.txtGoodsValue1; } }
        private AlphaBlendTextBox txtDeliveryPersonPhone { get { return this.txtGoodsValue2; } }
        private AlphaBlendTextBox txtDeliveryAddress { get { return this.txtGoodsValue4; } }
        private AlphaBlendTextBox txtDeliveryPersonIDNumber { get { return this.txtReceiver; } }
        private CalendarPicker calDeliveryDate { get { return this.cpDeliveryDate; } }
        private AlphaBlendTextBox txtArrivalPickUpPay { get { return this.txtFirstFee; } }
        private AlphaBlendTextBox txtArrivalCollectionGoodsPayment { get { return this.txtSecondFee; } }
        /// <summary>
        /// The storage and delivery fee properties on this control are set in SelectConsignmentNote
        /// and read back by ConfirmDelivery instead of being parsed from text.
        /// </summary>
        private ServiceFeeTextBoxDropdown txtServiceCharge { get { return this.txtServiceFee; } }
        private AlphaBlendTextBox txtPayServiceCharge { get { return this.txtServiceFeeReceived; } }
        /// <summary>
        /// The Visible state that SelectConsignmentNote gives this checkbox is what ConfirmDelivery
        /// reads to choose receiptState 2, meaning no receipt is needed.
        /// </summary>
        private XCheckBox chkReceiptSigned { get { return this.chkOption; } }
        private AlphaBlendTextBox txtReceiptCount { get { return this.txtOptionAmount; } }
        private AlphaBlendTextBox txtDeliveryRemark { get { return this.txtRemark; } }
        /// <summary>
        /// ClearConsignmentNote empties the text boxes of this panel and UnpackConsignmentNote
        /// hides them, so a text box added here takes part in both.
        /// </summary>
        private Panel pnlContent { get { return this.pnlMain; } }
        private Control btnConfirmDelivery { get { return this.btnConfirm; } }
        private Label lblReceiptCountUnit { get { return this.lblOptionUnit; } }
        private Label lblReceiptCaption { get { return this.lblOptionCaption; } }
        private Label lblOtherFeeHeading { get { return this.lblOtherFeeCaption; } }
        private Label lblGoodsHeading { get { return this.lblGoodsSection; } }
        private Label lblFeeHeading { get { return this.lblFeeSection; } }
        private Label lblStateMessage { get { return this.lblStateTip; } }
        private Label lblGoodsHint { get { return this.lblGoodsTip; } }
        private Label lblDeliveryPersonName { get { return this.lblGoodsValue1; } }
        private Label lblDeliveryPersonPhone { get { return this.lblGoodsValue2; } }
        private Label lblDeliveryAddress { get { return this.lblGoodsValue4; } }
        private Label lblDeliveryPersonIDNumber { get { return this.lblReceiverCaption; } }
        private Label lblDeliveryDate { get { return this.lblDeliveryDateCaption; } }
        private Label lblArrivalPickUpPay { get { return this.lblFirstFeeReceivedCaption; } }
        private Label lblArrivalCollectionGoodsPayment { get { return this.lblSecondFeeReceivedCaption; } }
        private Label lblServiceCharge { get { return this.lblServiceFeeCaption; } }
        private Label lblPayServiceCharge { get { return this.lblServiceFeeReceivedCaption; } }
        private Label lblReceiptCount { get { return this.lblOptionAmountCaption; } }
        private Label lblDeliveryRemark { get { return this.lblRemark; } }
        #endregion

        #region 构造函数
        /// <summary>
        /// 送货界面
        /// </summary>
        /// <param name="deliveryType">送货方式</param>
        public UCConsignmentDelivery(DeliveryType deliveryType)
        {
            // Must run first, because every following line uses controls the designer creates.
            this.InitializeComponent();
            this.currentDeliveryType = deliveryType;
            this.txtServiceFee.ReceivedFeeControl = this.txtServiceFeeReceived;
            this.pnlRecords.BringToFront();
            // Starts with no selection and empty inputs until the user picks a note.
            this.ClearConsignmentNote();
            // 句柄建好后再查（Load）：Mono 下回复若早于句柄建成，列表会建在后台线程上，既不显示也点不动
            this.Load += (s, e) => this.QueryWaitingNotes();
        }
        #endregion

        #region 待送货的托运单
        /// <summary>
        /// 查本站待送货的托运单（到站为本站）
        /// </summary>
        private void QueryWaitingNotes()
        {
            // The third argument is the comma-joined state numbers from WaitingStates. The reply
            // comes back to HandleRecievedMsg under this same business type.
            this.ToSendMessage(EnumUIDataType.GetConsignmentNoteListByArrivalStationId, new object[] { StaticDatas.InputStationId, null, WaitingStates, null, null });
        }

        /// <summary>
        /// 右侧列出待送货的托运单，点一单即选中
        /// </summary>
        private void ShowWaitingNotes(List<ConsignmentNoteDTO> notes)
        {
            // A re-query after a delivery replaces the entries instead of appending to them.
            this.flpRecords.Controls.Clear();
            // A null list, which HandleRecievedMsg passes on a failed reply, just leaves the list
            // empty.
            foreach (ConsignmentNoteDTO note in notes ?? new List<ConsignmentNoteDTO>())
            {
                // Tag carries the DTO itself, so the click handler gets it back without a lookup.
                LinkLabel item = new LinkLabel { AutoSize = false, Size = new System.Drawing.Size(190, 20), Name = note.ConsignmentNoteNumber, Tag = note };
                item.Text = string.Format("{0}  {1}", note.ConsignmentNoteNumber, note.ConsigneeName ?? note.ContactName);
                // The object selected is the one from the reply, and a plan delivery later writes
                // its changes into that same object.
                item.LinkClicked += (sender, e) => this.SelectConsignmentNote((ConsignmentNoteDTO)((Control)sender).Tag);
                this.flpRecords.Controls.Add(item);
            }
        }

        /// <summary>
        /// 选中一单：抬头、送货人与费用填入界面
        /// </summary>
        private void SelectConsignmentNote(ConsignmentNoteDTO note)
        {
            // ConfirmDelivery, the print button and the SMS record in HandleRecievedMsg all read
            // this reference.
            this.selectedNote = note;
            this.ucHeaderDetail.ShowConsignmentNote(note);
            this.lblStateTip.Text = string.Empty;
            // Each field takes the first non-null value in its chain. For example, with no
            // delivery person name the consignee name is used, then the contact name.
            this.txtGoodsValue1.Text = note.DeliveryPersonName ?? note.ConsigneeName ?? note.ContactName;
            this.txtGoodsValue2.Text = note.DeliveryPersonPhone ?? note.ContactMobile ?? note.ContactPhone;
            this.txtGoodsValue4.Text = note.DeliveryAddress ?? note.ContactAddress;
            this.txtReceiver.Text = note.DeliveryPersonIDNumber;
            // Reset to today on every selection, so the revoke button resets it as well.
            this.cpDeliveryDate.SelectDate = DateTime.Today;
            // 到付提货费与代收货款按应收预填，可改为实收
            this.txtFirstFee.Text = string.Format("{0}", note.PickUpPay);
            this.txtSecondFee.Text = string.Format("{0}", note.CollectionGoodsPayment);
            // The fee control gets the four fee parts, which ClearConsignmentNote later sets back
            // to null.
            this.txtServiceFee.StorageFee = note.StorageFee;
            this.txtServiceFee.DeliveryCharges = note.DeliveryCharge;
            this.txtServiceFee.StorageFeeReceived = note.PayStorageFee;
            this.txtServiceFee.DeliveryChargesReceived = note.PayDeliveryCharge;
            this.txtServiceFee.Text = string.Format("{0}", note.ServiceCharge);
            this.txtServiceFeeReceived.Text = string.Format("{0}", note.PayServiceCharge);
            // 要回单的运单才显示回单签收
            this.chkOption.Visible = this.txtOptionAmount.Visible = note.IsReceipt == "1" || note.ReceiptQuantity > 0;
            // Unchecked on each selection, so a signed receipt has to be ticked again before
            // confirming.
            this.chkOption.Checked = false;
            this.txtOptionAmount.Text = string.Format("{0}", note.ReceiptQuantity);
            this.txtRemark.Text = note.DeliveryRemark;
            // Runs last so that, for finished states, it can hide the inputs and replace the
            // captions after they have been filled.
            this.UnpackConsignmentNote(note);
        }

        /// <summary>
        /// 没有选中的托运单
        /// </summary>
        private void ClearConsignmentNote()
        {
            this.selectedNote = null;
            this.ucHeaderDetail.ShowConsignmentNote(null);
            // Every AlphaBlendTextBox directly in the panel is emptied, whichever alias it goes
            // by.
            foreach (AlphaBlendTextBox textBox in this.pnlMain.Controls.OfType<AlphaBlendTextBox>())
            {
                textBox.Text = string.Empty;
            }
            this.txtServiceFee.Text = string.Empty;
            // Clearing the fee parts keeps a later confirm from sending the previous note's fees.
            this.txtServiceFee.StorageFee = this.txtServiceFee.DeliveryCharges = this.txtServiceFee.StorageFeeReceived = this.txtServiceFee.DeliveryChargesReceived = null;
            this.chkOption.Checked = false;
        }
        #endregion

        #region 按钮
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // ConfirmDelivery reads selectedNote.AttnMobile before it checks for null, so this
            // guard keeps it from running with no note.
            if (this.selectedNote == null)
            {
                this.lblStateTip.Text = "请先选择托运单";
                return;
            }
            this.ConfirmDelivery();
        }

        /// <summary>
        /// 撤销：改过的内容还原为选中时的托运单
        /// </summary>
        private void btnRevoke_Click(object sender, EventArgs e)
        {
            if (this.selectedNote != null)
            {
                // Selecting the stored note again refills every input from its fields and resets
                // the date and checkbox, which drops unsaved edits. With nothing selected it does
                // nothing.
                this.SelectConsignmentNote(this.selectedNote);
            }
        }

        /// <summary>
        /// 返回：放下选中的托运单，重新查待送货的
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.ClearConsignmentNote();
            // The list is rebuilt from the server rather than from the entries already shown.
            this.QueryWaitingNotes();
        }

        /// <summary>
        /// 关闭送货界面
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (this.Parent != null)
            {
                // The control is taken out of its parent before it is disposed. With no parent it
                // is only disposed.
                this.Parent.Controls.Remove(this);
            }
            // Replies that arrive after this are dropped by the IsDisposed check in
            // HandleRecievedMsg.
            this.Dispose();
        }

        /// <summary>
        /// 打印送货单：没设打印机或设为预览时先预览
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (this.selectedNote == null)
            {
                this.lblStateTip.Text = "请先选择托运单";
                return;
            }
            // The detail list is the data source. The number and a person line of name, phone and
            // address taken from the current inputs go in as single values, so edits that are not
            // yet confirmed still print.
            Dictionary<string, object> map = new Dictionary<string, object> { { "datasourse", this.selectedNote.ConsignmentNoteDetailList } };
            Dictionary<string, string> mapOne = new Dictionary<string, string>
            {
                { "number", this.selectedNote.ConsignmentNoteNumber },
                { "person", string.Format("{0}  {1}  {2}", this.txtGoodsValue1.Text, this.txtGoodsValue2.Text, this.txtGoodsValue4.Text) },
            };
            PrintManager printMrg = new PrintManager();
            if (printMrg.IsEmptyPrinter(EnumPrintType.自派提货单) || printMrg.IsPreView(EnumPrintType.自派提货单))
            {
                new PrintPreviewForm(EnumPrintType.自派提货单, map, mapOne).ShowDialog(this);
            }
            else
            {
                printMrg.Print(EnumPrintType.自派提货单, map, mapOne);
            }
        }

        /// <summary>
        /// 打印按钮上的齿轮：打印设置
        /// </summary>
        private void btnPrint_PictureBoxClicked(object sender, EventArgs e)
        {
            // Opens the settings for the same print type that btnPrint_Click uses.
            new PrintArgsSettingForm(true, EnumPrintType.自派提货单).ShowDialog(this);
        }
        #endregion

        #region 提交
        /// <summary>
        /// 按计划送货：改运单
        /// </summary>
        private void SubmitPlanDelivery(ConsignmentNoteDTO consignmentNote, int receipt, string arg2)
        {
            // Sends the whole edited DTO with the receipt code 0, 1 or 2.
            this.ToSendMessage(EnumUIDataType.ModifyConsignmentNoteForPlanDelivery, new object[] { consignmentNote, receipt, arg2 });
        }

        /// <summary>
        /// APP 派送：送货、签收
        /// </summary>
        private void SubmitAppDelivery(ConsignmentNoteDeliveryDTO delivery, int needReceipt, int signed)
        {
            // needReceipt and signed go as 0/1 flags next to the new delivery DTO.
            this.ToSendMessage(EnumUIDataType.ModifyConsignmentNoteForDeliveryOrSignedReceipt, new object[] { delivery, needReceipt, signed });
        }

        /// <summary>
        /// 前台交货：送货、签收，所在干线与配转明细一并改
        /// </summary>
        private void SubmitFrontDeskDelivery(ConsignmentNoteDeliveryDTO delivery, int needReceipt, int signed, string arg3, string arg4)
        {
            // The progress indicator is shown here for this path, while the other two paths show
            // it in ConfirmDelivery before their call. HandleRecievedMsg closes it.
            DataProcessing.ShowDataProcessing(StaticDatas.CurrentMainForm);
            this.ToSendMessage(EnumUIDataType.ModifyConsignmentNoteAndDetailForDeliveryOrSignedReceipt, new object[] { delivery, needReceipt, signed, arg3, arg4 });
        }

        private void ToSendMessage(EnumUIDataType type, object contactObj)
        {
            // Every request passes this control as the sender. HandleRecievedMsg handles the reply
            // for each business type sent here.
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, type, this, contactObj));
        }

        /// <summary>
        /// 服务器的回复：待送货列表；送货成功后（要发短信的先记下短信）放下该单并重查
        /// </summary>
        public void HandleRecievedMsg(CMessage msg)
        {
            // Closes the progress indicator on every reply, including list replies and replies
            // after disposal.
            DataProcessing.CloseDataProcessing();
            if (this.IsDisposed)
            {
                return;
            }
            if (msg.BussinessType == EnumUIDataType.GetConsignmentNoteListByArrivalStationId)
            {
                object[] reply = msg.ContactObj as object[];
                // A failed reply or a missing payload gives null, which shows an empty list.
                this.ShowWaitingNotes(msg.Resut == EnumAsyncResult.ar_OK && reply != null ? reply[0] as List<ConsignmentNoteDTO> : null);
                return;
            }
            // Any other failed request, including the SMS batch, only shows the error tips and
            // keeps the selection.
            if (msg.Resut != EnumAsyncResult.ar_OK)
            {
                DataProcessing.ShowErrorTips("送货失败", msg.BussinessType, msg.Resut, msg, this);
                return;
            }
            // A successful SMS batch stops here. Going on would clear, query again and send
            // another SMS record.
            if (msg.BussinessType == EnumUIDataType.AddSmsRecordBatch)
            {
                return;
            }
            // 选了发短信：把签收短信记给托运单的经办人
            if (this.sendSms && this.selectedNote != null)
            {
                // One record goes to the attention contact, whose name falls back to the
                // consignor, and it is tied to the selected note and the current staff and
                // station.
                List<SmsRecordDTO> sms = new List<SmsRecordDTO> { new SmsRecordDTO { ReceiveName = this.selectedNote.AttnName ?? this.selectedNote.ConsignorName, ReceiveMobile = this.selectedNote.AttnMobile,
                    SmsContent = this.smsContent, SmsContentNotEditable = this.smsContentNotEditable, SmsContentEditable = this.smsContentEditable, SmsType = ((int)StateEnum.SmsType.DeliveryAndSignedInArrivalPlatform).ToString(),
                    ConsignmentNoteId = this.selectedNote.ConsignmentNoteId, ConsignmentNoteNumber = this.selectedNote.ConsignmentNoteNumber, StationId = StaticDatas.InputStationId, StationName = StaticDatas.InputStationName, StaffId = StaticDatas.StaffId, StaffName = StaticDatas.StaffName } };
                // The count argument is sms.Count, which is 1 here.
                this.ToSendMessage(EnumUIDataType.AddSmsRecordBatch, new object[] { sms, StaticDatas.CompanyUserId, StaticDatas.InputStationId, sms.Count });
            }
            // Clearing comes after the SMS record is built, because the record reads selectedNote
            // and would be skipped once it is null.
            this.ClearConsignmentNote();
            this.lblStateTip.Text = "送货成功";
            // Queries again so the list shows the server's states after the delivery.
            this.QueryWaitingNotes();
        }
        #endregion
    }
}
