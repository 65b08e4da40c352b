/*
 * Lets the user edit a consignment note on one screen and send the edits to the server. The note
 * passed in is kept as originalNote, and a reflection-made copy, editedNote, fills the controls
 * and takes the edits. On save, LoadConsignmentAddress writes the screen into editedNote and gives
 * the change description, then CalculateTotalFee and MarkChangedFields run. The note and a change
 * remark built from StaticDatas go out through MessageService, and the reply returns in
 * HandleRecievedMsg. The isLoading flag stops change handlers from acting while the form is being
 * filled.
 */
namespace evverel
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using EvveRel.Application.MainBoundedContext.DTO;
    using galdalor.Client.BLL.Operate;

    /// <summary>
    /// 改单：运单的全部内容在一屏里修改；保存时把改动写进改后的运单（改过的项标红），连同修改说明交给服务器；可打印运单
    /// </summary>
    public partial class UCAlterationOrderControl : IMessageControl
    {
        #region 字段

        /// <summary>
        /// 改后的运单
        /// </summary>
        private ConsignmentNoteDTO editedNote;

        /// <summary>
        /// 改前的运单
        /// </summary>
        private ConsignmentNoteDTO originalNote;

        /// <summary>
        /// The single goods list control, made the first time a note with details is filled; while
        /// it is null, saving is refused.
        /// </summary>
        private GoodsListItem goodsListItem;

        /// <summary>
        /// 正在按运单填界面
        /// </summary>
        private bool isLoading;

        /// <summary>
        /// Set once bought freight insurance is detected; nothing in this class clears it.
        /// </summary>
        private bool isSuccesefulBuyIns;

        /// <summary>
        /// 计划提货信息另行展开修改（保存时不从本界面取）
        /// </summary>
        private bool isExpandPlanPickUp;

        /// <summary>
        /// While true, GoodsListItem_changeGoodsLabelNumber stops rebuilding the tag number.
        /// </summary>
        private bool isChangedConsignmentDateTime;

        #endregion

        /// <param name="consignmentNote">要修改的运单</param>
        public UCAlterationOrderControl(ConsignmentNoteDTO consignmentNote)
        {
            // Must run first, because the fill below writes into the designer controls.
            this.InitializeComponent();
            this.originalNote = consignmentNote;
            // Edits go into a copy, so the caller's note stays unchanged and MarkChangedFields has
            // the earlier values to compare against.
            this.editedNote = CopyNote(consignmentNote);
            this.SetFormConsignmentModelData(this.editedNote);
        }

        #region 同一运单、同一控件的其他名字

        /// <summary>
        /// Each alias returns one of the same fields or designer controls, so code using either
        /// name reaches the same object.
        /// </summary>
        private ConsignmentNoteDTO ConsignmentInfo { get { return this.editedNote; } }
        private ConsignmentNoteDTO newConsignment { get { return this.editedNote; } }
        private ConsignmentNoteDTO currConsignment { get { return this.originalNote; } }
        private GoodsListItem modelDescribeGoodsInfo { get { return this.goodsListItem; } }
        private ComboBox cboBusinessType { get { return this.cmbBusinessType; } }
        private ee56ControlLib.CalendarPicker calConsignmentDate { get { return this.dataConsignment; } }
        private ee56ControlLib.CalendarPicker dtpConsignmentDate { get { return this.dataConsignment; } }
        private TextBox tbConsigneeName { get { return this.txtConsigneeName; } }
        private TextBox tbContactName { get { return this.txtConsigneeContactName; } }
        private TextBox txtContactName { get { return this.txtConsigneeContactName; } }
        private TextBox tbContactMobile { get { return this.txtConsigneeMobile; } }
        private TextBox txtContactMobile { get { return this.txtConsigneeMobile; } }
        private TextBox tbContactPhone { get { return this.txtConsigneePhone; } }
        private TextBox txtContactPhone { get { return this.txtConsigneePhone; } }
        private TextBox tbContactEmail { get { return this.txtConsigneeEmail; } }
        private TextBox txtContactEmail { get { return this.txtConsigneeEmail; } }
        private Label lblGoodsInsuranceTotal { get { return this.lblInsuranceValue; } }
        private Label lblTransportInsuranceTotal { get { return this.lblReturnValue; } }
        private Label lblFreightTotal { get { return this.lblFreightValue; } }
        private Label lblTotalPayment { get { return this.lblTotalCostValue; } }
        private Label txtTotalPayment { get { return this.lblTotalCostValue; } }
        private TextBox tbCollectionGoodsPayment { get { return this.txtCollectionGooPayments; } }
        private TextBox txtCollectionGoodsPayment { get { return this.txtCollectionGooPayments; } }
        private TextBox tbAdvanceCollectionGoodsPayment { get { return this.txtAdvanceCollectionGoodsPayment; } }
        private TextBox tbIntermediaryFee { get { return this.txtIntermediaryFee; } }
        private TextBox tbIntermediaryFeePaid { get { return this.txtIntermediaryFeePaid; } }
        private TextBox tbInvoiceAmount { get { return this.txtInvoiceAmount; } }
        private TextBox tbInvoiceApplicant { get { return this.txtInvoiceApplicant; } }
        private TextBox tbConsignmentRemark { get { return this.txtConsignorRemarks; } }
        private TextBox txtConsignmentRemark { get { return this.txtConsignorRemarks; } }
        private FlowLayoutPanel flpGoodsList { get { return this.baseLayoutPanel2; } }
        private ComboBox cmbWeightUnit { get { return this.cmbChargeWeightUnit; } }
        /// <summary>
        /// 计划提货的日期、时分
        /// </summary>
        private Control dateHourTxtPlan { get { return this.dtpLPlanPickUpTime; } }
        /// <summary>
        /// The minute part of the planned pickup time, paired with dateHourTxtPlan.
        /// </summary>
        private Control minuteTxtPlan { get { return this.dtpPlanPickUpTime; } }

        private bool ConvertString(string stored, string entered)
        {
            // Follows IsSameText, so null and empty text count as the same.
            return this.IsSameText(stored, entered);
        }

        #endregion

        /// <summary>
        /// 运单的副本（连同货物明细），改动不落到原运单上
        /// </summary>
        private static ConsignmentNoteDTO CopyNote(ConsignmentNoteDTO note)
        {
            // Copies only the top-level properties, so any reference-type values other than the
            // detail list are shared by both notes.
            ConsignmentNoteDTO copy = (ConsignmentNoteDTO)CopyProperties(note, new ConsignmentNoteDTO());
            if (note.ConsignmentNoteDetailList != null)
            {
                // A new list of copied details, so the sort done while filling the form does not
                // reorder the original note's list.
                copy.ConsignmentNoteDetailList = note.ConsignmentNoteDetailList.ConvertAll(d => (ConsignmentNoteDetailDTO)CopyProperties(d, new ConsignmentNoteDetailDTO()));
            }
            return copy;
        }

        private static object CopyProperties(object source, object target)
        {
            foreach (System.Reflection.PropertyInfo property in source.GetType().GetProperties())
            {
                // Indexers and read-only or write-only properties are skipped, because they cannot
                // be read and written back as plain values.
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                {
                    property.SetValue(target, property.GetValue(source, null), null);
                }
            }
            return target;
        }

        #region 界面状态

        /// <summary>
        /// 有货物明细、不在填界面时才能保存
        /// </summary>
        private void SetSaveEnable()
        {
            // The form fill calls this while isLoading is still true, so the button starts
            // disabled until a change handler or a server reply calls it again.
            this.btnSave.Enabled = !this.isLoading && this.goodsListItem != null;
        }

        /// <summary>
        /// 回单已确认收到时，回单要求、联数、编号不能再改
        /// </summary>
        private void CheckConfirmReceipt()
        {
            // A null note counts as unconfirmed; any non-empty confirming staff id locks the three
            // receipt controls.
            bool confirmed = this.editedNote != null && !string.IsNullOrEmpty(this.editedNote.ReceiptConfirmStaffId);
            this.chbRequestReceipt1.Enabled = this.txtCopy.Enabled = this.txtReceiptNumber.Enabled = !confirmed;
        }

        /// <summary>
        /// 已买货物保险：重量单位不能再改，货物明细显示已投保
        /// </summary>
        private void SetControlStypeInsTrue()
        {
            // Does the same as the insurance branch in the form fill, so the note is treated as
            // insured either way.
            this.isSuccesefulBuyIns = true;
            this.cmbChargeWeightUnit.Enabled = false;
            if (this.goodsListItem != null)
            {
                this.goodsListItem.SetSucceseBuyInsStyle(true);
            }
        }

        private void txtConsigneeName_TextChanged(object sender, EventArgs e)
        {
            // Ignores the text changes made while the form is being filled.
            if (!this.isLoading)
            {
                this.SetSaveEnable();
            }
        }

        private void GoodsListItem_changeContentNoticeEventHandler()
        {
            if (!this.isLoading)
            {
                // Totals are recalculated before the save state, so the fee boxes match the goods
                // list whenever saving is allowed.
                this.CalculateTotalFee();
                this.SetSaveEnable();
            }
        }

        private void goodsListItem_changefeesEventHandler()
        {
            // Unlike the other handlers, this one has no isLoading check, so fee events fired
            // during the fill also update the totals.
            this.CalculateTotalFee();
        }

        #endregion

        #region 保存、打印

        /// <summary>
        /// 改动写进改后的运单，改过的项标红，连同修改说明交给服务器；没有改动时提示
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Repeats the check in SetSaveEnable, in case the button is clicked while no goods
            // list exists.
            if (this.goodsListItem == null)
            {
                new OperateEnableTipForm("货物明细为空，不能保存").ShowDialog(this);
                return;
            }
            string editDescribe;
            // Writes the screen values into editedNote first, because MarkChangedFields and the
            // request both read that note.
            this.LoadConsignmentAddress(out editDescribe);
            this.CalculateTotalFee();
            this.MarkChangedFields();
            GoodsRemarkDTO remark = new GoodsRemarkDTO();
            remark.ChangeDetail = editDescribe;
            remark.CompanyUserId = StaticDatas.CompanyUserId;
            remark.ConsignmentNoteId = this.editedNote.ConsignmentNoteId;
            remark.ConsignmentNoteNumber = this.editedNote.ConsignmentNoteNumber;
            remark.InputTime = StaticDatas.EnvironmentDateTime;
            // The remark is typed as a change remark, and its ChangeDetail holds the description
            // built above.
            remark.RemarkType = (short)StateEnum.RemarkType.ChangeRemark;
            remark.StaffEeid = StaticDatas.StaffEeId;
            remark.StaffId = StaticDatas.StaffId;
            remark.StaffName = StaticDatas.StaffName;
            remark.StationId = StaticDatas.InputStationId;
            remark.StationName = StaticDatas.InputStationName;
            // Stays disabled until the reply arrives, so the same edit cannot be sent twice;
            // HandleRecievedMsg turns it back on.
            this.btnSave.Enabled = false;
            // The request carries two objects, the edited note and then the remark.
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.ModifyConsignmentNote2, this, new object[] { this.editedNote, remark }));
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.PrintWaybill();
        }

        public void HandleRecievedMsg(CMessage msg)
        {
            // Replies for other request types, or replies that arrive after the control is
            // disposed, are dropped.
            if (base.IsDisposed || msg.BussinessType != EnumUIDataType.ModifyConsignmentNote2)
            {
                return;
            }
            this.SetSaveEnable();
            // Only 200 counts as success; any other result shows the server's error and keeps the
            // earlier original note.
            if (msg.Resut != 200)
            {
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg, this.FindForm());
                return;
            }
            // 保存后的运单即下次修改的原运单
            this.originalNote = CopyNote(this.editedNote);
            // A fresh copy is taken, so later edits to editedNote do not change the new original
            // as well.
            new OperateTipForm("提示", "运单修改已保存", true, false).ShowDialog(this);
        }

        #endregion
    }
}
