/*
 * Shows the cash records behind one voucher and lets the user submit a supplementary amount
 * against it. The parameterized constructor stores the check type, fee kind, note number, report
 * date and total, maps the grid columns, then starts the one loader that matches the check type.
 * Each loader creates a request object, attaches a callback and sends a query. The callback stores
 * the returned DTO, writes the caption and expense label, and binds a filtered record list that
 * dataGridViewSelection_DataBindingComplete then colours and fills. Pressing OK runs
 * addCashMakeup, which reads those stored fields to build and send one makeup record.
 */
#region 文件头部包含
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using galdalor.Client.BLL.Operate;
using galdalor.Client.Communication;
using galdalor.Client.Model;
using galdalor.Client.PublicResource.Properties;
using System.Net.Sockets;
using ee56ControlLib;
using galdalor.Client.BLL;
#endregion//文件头部包含

namespace evverel
{
    /// <summary>
    /// Dialog that loads the cash records behind one voucher and submits a supplementary amount for
    /// it. What is loaded, which rows are shown and which field of the submitted record receives
    /// the amount all depend on the pair of checkTypeEnum and Types.
    /// </summary>
    public class DetailFeeFormContrns : UIForm
    {
        #region 字段
        /// <summary>
        /// Set in the constructor, then fixed for the life of the dialog. The loaders and
        /// addCashMakeup both branch on this pair.
        /// </summary>
        private StateEnum.CheckType checkTypeEnum;
        /// <summary>
        /// Holds a fee-kind name such as "FreightFeePaid" or "MakeupAmount". It is compared by
        /// exact, case-sensitive string equality, so a value outside the listed names matches no
        /// branch.
        /// </summary>
        private string Types;
        /// <summary>
        /// Filled only by the batch-payment loader. addCashMakeup then sends it as the note number,
        /// and this.noteNumber goes in as the related number.
        /// </summary>
        private string reconsignmentNumber;
        private StateEnum.StatisticType statisticTypeEnum;
        /// <summary>
        /// Display-only text that fills the 开单总额 slot of the captions. It is never parsed, checked
        /// or copied into the submitted makeup record.
        /// </summary>
        private string totalPayment;
        /// <summary>
        /// Every loader's guard reads this field, so a blank or whitespace value stops the fetch.
        /// It also fills the captions and is sent as NoteNumber, or as RelatedNumber for batch
        /// payment.
        /// </summary>
        private string noteNumber;
        /// <summary>
        /// Nullable so the parameterless constructor can leave it unset. The parameterized
        /// constructor always gives it a value, each loader tests HasValue before fetching, and
        /// addCashMakeup sends only its date part.
        /// </summary>
        private DateTime? reportDate;
        /// <summary>
        /// Only one of these five DTO fields is filled, by whichever loader ran. addCashMakeup
        /// returns without sending anything when the field for its check type is still null.
        /// </summary>
        private StationConsignmentDataDTO stationConsignmentData;
        /// <summary>
        /// Batch-payment result. When it arrives, its CheckRemark and ReconsignmentNoteNumber are
        /// copied into the remark box and reconsignmentNumber.
        /// </summary>
        private StationReconsignmentDataDTO stationReconsignment;
        /// <summary>
        /// Pick-up settlement result. addCashMakeup only tests it for null and sends none of its
        /// fields.
        /// </summary>
        private PickUpSettlementNoteDTO pickUpSettlementNot;
        /// <summary>
        /// Loading result for ChargeFee vouchers. Like the other DTO fields, it acts only as a
        /// "data has arrived" flag for submission.
        /// </summary>
        private StationLoadingDataDTO stationLoading;
        /// <summary>
        /// Outsourcing result for AllowanceFee vouchers. It is tested for null before an
        /// AllowanceFee record is built.
        /// </summary>
        private StationOutsourcingDataDTO stationOutsourcing;
        #endregion//字段

        #region 构造函数和属性
        /// <summary>
        /// The parameterless form has an empty note number and no report date. That leaves every
        /// loader's guard false, so no data is fetched and btnOk stays disabled.
        /// </summary>
        public DetailFeeFormContrns()
            : base()
        {

            // InitializeComponent must run first because every control used below is created
            // there. The field defaults that follow are overwritten by the parameterized
            // constructor, which chains to this one.
            InitializeComponent();
            // These defaults describe a ToStationCash pick-up payment. The parameterized
            // constructor replaces the check type, fee kind, note number, report date and total,
            // but leaves statisticTypeEnum and reconsignmentNumber as set here.
            checkTypeEnum = StateEnum.CheckType.ToStationCash;
            Types = "PickUpPayReceived";
            reconsignmentNumber = string.Empty;
            statisticTypeEnum = StateEnum.StatisticType.ConsignmentValue;
            totalPayment = string.Empty;
            noteNumber = string.Empty;
            reportDate = null;
            //设置按钮类型
            SetControlStyle.SetNewBlueButtonStyle(btnNo, false);
            SetControlStyle.SetNewBlueButtonStyle(btnOk, false);
            // 设置表格数据
            SetControlStyle.SetBasicDataGridViewStyle(dgv);
            // The basic grid style is applied first and the message-form style second, so any
            // property that both calls set ends with the value from the second.
            SetControlStyle.SetMessageFormDataGridViewStyle(dgv);
            // 设置备注
            SetControlStyle.SetTextRegexMaxLength(txtRemark, 100);
            //设置金额
            SetControlStyle.SetTextRegexFloat(txtMoney, 2, 6);
            //设置不为空
            SetControlStyle.SetTextRegexNullable(txtMoney);
            // OK stays disabled until a loader's callback has returned, so nothing can be
            // submitted before the voucher data has arrived.
            btnOk.Enabled = false;
            //设置背景图片
            topPanel.BackColor = topPanel.BorderColor = Color.FromArgb(8, 122, 192);
            // The white close image from the shared resources replaces the image that
            // InitializeComponent loaded from this form's own resource file.
            btnCloseImg.Image = Resources.ico_Close_White;
            // lblDetails has ImageAlign MiddleLeft and TextAlign MiddleRight in the designer, so
            // this background image sits to the left of the 明细 text.
            lblDetails.Image = Resources.background_HistoryTrade;
            //设置字体
            lblTitle.Font = new System.Drawing.Font(FontManager.SysFontFamily, 14, System.Drawing.GraphicsUnit.Pixel);
            // Only labels placed directly on the form are matched here. lblTitle sits inside
            // topPanel, so it is not matched and keeps the 14 px font set above.
            foreach (Label lbl in Controls.OfType<Label>())
            {
                // Each direct label gets a new 12 px font, which replaces the 10.5 pt and 9 pt
                // designer fonts on lblInfo0, lblExpense, lblRemark, lblRemarkTip, lblMoneyTip and
                // lblDetails. Pixel units keep the size fixed, which fits AutoScaleMode None.
                lbl.Font = new System.Drawing.Font(FontManager.SysFontFamily, 12, System.Drawing.GraphicsUnit.Pixel);
            }

        }
        //组装收费传票界面
        /// <summary>
        /// 组装收费传票界面
        /// </summary>
        /// <param name="checkTypeEnum"></param>
        /// <param name="noteNumber"></param>
        /// <param name="title"></param>
        /// <param name="Types"></param>
        /// <param name="agencyFee"></param>
        /// <param name="reportDate"></param>
        /// <param name="totalPayment"></param>
        /// <param name="reconsignmentNoteNumber"></param>
        public DetailFeeFormContrns(StateEnum.CheckType checkTypeEnum, string noteNumber, string title, string Types, string agencyFee, DateTime reportDate, string totalPayment, string reconsignmentNoteNumber)
            : this()
        {
            // This must be assigned before the column mapping below, because that condition reads
            // the field and not the parameter.
            this.checkTypeEnum = checkTypeEnum;
            // Kept in a field because the loader callbacks and addCashMakeup read this.Types. The
            // column-mapping condition below reads the parameter, which holds the same value.
            this.Types = Types;
            // Stored before any loader is called, because each loader's guard checks
            // this.noteNumber and not the argument passed to it.
            this.noteNumber = noteNumber;
            // The non-nullable parameter is widened into the nullable field, so HasValue is true
            // from here on and every loader guard can pass on the date.
            this.reportDate = reportDate;
            this.totalPayment = totalPayment;
            // The caller's title replaces the designer text 费用明细 in the blue top band.
            this.lblTitle.Text = title;

            // The grid uses named columns. Each DataPropertyName ties a column to a property of
            // the bound list items, and an unmatched name leaves that column empty.
            dgvColStatisticType.DataPropertyName = "StatisticType";
            dgvColCashClassName.DataPropertyName = "CashClassName";
            // These check type and fee kind combinations show the payment mode in the second
            // column instead of the cash class name. Every ToStationCash voucher takes this
            // mapping, whatever its Types value.
            if ((this.checkTypeEnum == StateEnum.CheckType.AcceptCheck && Types == "CollectionGoodsPaymentReceived") || (this.checkTypeEnum == StateEnum.CheckType.BulkPaymentIn && (Types == "PickUpPayReceived" || Types == "CollectionGoodsPaymentReceived" || Types == "ServiceSupplement")) || this.checkTypeEnum == StateEnum.CheckType.ToStationCash)
            {
                // For example, AcceptCheck with CollectionGoodsPaymentReceived shows PaymentMode,
                // while AcceptCheck with IntermediaryFeePaid keeps CashClassName. BulkPaymentIn
                // with FreightFeePaid also keeps CashClassName, because FreightFeePaid is not in
                // its list.
                dgvColCashClassName.DataPropertyName = "PaymentMode";
            }
            // Whatever the check type, the amount column reads ActualReceived and the remark
            // column reads ConsignmentRemark from each bound record.
            dgvColCashChangeAmount.DataPropertyName = "ActualReceived";
            dgvColRemark.DataPropertyName = "ConsignmentRemark";
            // With an empty name this column stays unbound.
            // dataGridViewSelection_DataBindingComplete fills it by hand after each bind.
            dgvColGoodsPayment.DataPropertyName = "";
            // IsException, the collection amount and ExceptionCaption are bound to columns that
            // InitializeComponent hides. They are bound only so that the binding-complete handler
            // can read them row by row.
            dgvColIsException.DataPropertyName = "IsException";
            dgvColcolGoodsPayment.DataPropertyName = "CollectionGoodsPaymentReceived";
            dgvColExceptionCaption.DataPropertyName = "ExceptionCaption";

            // Set again here so that OK stays disabled for the whole fetch. Only a loader callback
            // turns it back on.
            btnOk.Enabled = false;
            // The loading indicator is cleared only inside a loader's callback. Check types with
            // no case below leave it showing.
            this.dgv.IsShowLoading = true;
            //检查开单的类型
            switch (checkTypeEnum)
            {
                //揽件
                case StateEnum.CheckType.AcceptCheck:
                    // AcceptCheck and ToStationCash share one loader. The caption and filter
                    // branches inside it test this.checkTypeEnum to tell them apart.
                    getStationConsignmentDataForCheck(noteNumber, this.reportDate, agencyFee, Types);
                    break;
                //配载
                case StateEnum.CheckType.ToStationCash:
                    getStationConsignmentDataForCheck(noteNumber, this.reportDate, agencyFee, Types);
                    break;
                //装卸
                case StateEnum.CheckType.ChargeFee:
                    // The loading, outsourcing and pick-up loaders take no Types argument. Their
                    // callbacks read this.Types instead.
                    getStationLoadingDataForCheck(noteNumber, this.reportDate, agencyFee);
                    break;
                //外发
                case StateEnum.CheckType.AllowanceFee:
                    getStationOutsourcingDataForCheck(noteNumber, this.reportDate, agencyFee);
                    break;
                //领件
                case StateEnum.CheckType.PickUpSettlementNote:
                    getStationPickUpSettlementDataForCheck(noteNumber, this.reportDate, agencyFee);
                    break;
                //批量回款
                case StateEnum.CheckType.BulkPaymentIn:
                    // Only batch payment passes the reconsignment note number, and it is used only
                    // as the third argument of the query.
                    getStationReconsignmentDataForCheck(noteNumber, this.reportDate, reconsignmentNoteNumber, agencyFee, Types);
                    break;
            }
        }
        #endregion//构造函数和属性

        #region 方法：获取列表数据
        /// <summary>
        /// 获取开单传票详情
        /// noteNumber:传票单号
        /// reportDate:上报日期
        /// </summary>
        /// <param name="noteNumber"></param>
        /// <param name="reportDate"></param>
        /// <param name="Types"></param>
        private void getStationConsignmentDataForCheck(string noteNumber,DateTime? reportDate,string fee,string Types)
        {
            // A new operation object is created for each fetch. The handler is attached before the
            // request is sent so that the result is received.
            OperateBuluConcluded operateConcluded = new OperateBuluConcluded();
            // The guard reads this.noteNumber and not the parameter. When there is no report date
            // or note number, nothing is requested.
            if (reportDate.HasValue && !string.IsNullOrWhiteSpace(this.noteNumber))
            {
                // The lambda parameter has the same name as the field and shadows it. That is why
                // the assignment below needs this. to store the reply.
                operateConcluded.OnGetStationConsignmentDataForCheck += (bool isSuccessful, CMessage msg, StationConsignmentDataDTO stationConsignmentData) =>
                {
                    // OK is enabled on both success and failure. Submission is still stopped later
                    // if the stored DTO was never set.
                    btnOk.Enabled = true;
                    // The loading indicator is cleared before the success flag is checked, so it
                    // also disappears when the request fails.
                    this.dgv.IsShowLoading = false;
                    if (isSuccessful)
                    {
                        // A successful reply with a null DTO leaves the field null. addCashMakeup
                        // then returns before building a record for AcceptCheck or ToStationCash.
                        if (stationConsignmentData != null)
                        {
                            this.stationConsignmentData = stationConsignmentData;

                            // This text is only provisional. The matching Types branch below
                            // replaces it with the note number, total and fee.
                            this.lblInfo0.Text=string.Format("开单单号:{0}", stationConsignmentData.ConsignmentNoteNumber);
                            // Rows are filtered only for AcceptCheck and ToStationCash. When no
                            // Types branch matches, the grid keeps no data source and stays empty.
                            if (stationConsignmentData.StationCashCheckList != null &&(this.checkTypeEnum==StateEnum.CheckType.AcceptCheck||this.checkTypeEnum==StateEnum.CheckType.ToStationCash))
                            {
                                string title;
                                // Four fee kinds are handled. Any other value leaves lblInfo0 with
                                // the plain note-number caption set above and lblExpense with its
                                // designer text.
                                if (this.Types == "IntermediaryFeePaid")
                                {
                                    this.lblExpense.Text = "中介费";
                                    // The three slots are the note number, the total and the fee.
                                    // With note A1, total 500 and fee 20, this reads
                                    // 开单单号:A1;开单总额:500;金额:20.
                                    title = "开单单号:{0};开单总额:{1};金额:{2}";

                                   //揽件收费统计类型："快件金额"(102)、"提货款"(101)、"礼仪服务费"(106)
                                    if(this.checkTypeEnum==StateEnum.CheckType.AcceptCheck){
                                        // StatisticType is stored as a string, so the enum values
                                        // are turned into their integer strings before comparing.
                                        // For example, ConsignmentValue is compared as "102" and
                                        // not as the enum itself.
                                        object[] collectionTypes = {((int)StateEnum.StatisticType.ConsignmentValue).ToString(),
                                                                  ((int)StateEnum.StatisticType.PickUpPay).ToString(),
                                                                  ((int)StateEnum.StatisticType.ConsignmentServiceFee).ToString()
                                                                  };                      
                                        // ToList is required because a DataGridView accepts only
                                        // an IList or IListSource as its data source, and a lazy
                                        // Where result is neither.
                                        this.dgv.DataSource = stationConsignmentData.StationCashCheckList.Where(a => collectionTypes.Contains((a.StatisticType))).ToList();

                                    }//配载收费统计类型："快件金额"(102)
                                    else if (this.checkTypeEnum == StateEnum.CheckType.ToStationCash)
                                    {
                                        // ToStationCash vouchers are outbound notes, so the
                                        // caption says 出站单号 instead of 开单单号.
                                        title = "出站单号:{0};开单总额:{1};金额:{2}";
                                        // title is reassigned before the shared format call below,
                                        // so the only thing that differs for ToStationCash is the
                                        // 出站单号 prefix.
                                        this.dgv.DataSource = stationConsignmentData.StationCashCheckList.Where(a => (a.StatisticType) == ((int)StateEnum.StatisticType.ConsignmentValue).ToString()).ToList();
                                    }

                                    // This uses the noteNumber parameter. The constructor passed
                                    // it the same argument it stored in this.noteNumber, so both
                                    // give the same text.
                                    this.lblInfo0.Text=string.Format(title, noteNumber, this.totalPayment, fee);
                                    // The return skips the remaining branches. It has no effect on
                                    // the already-bound grid.
                                    return;
                                }
                                else if (this.Types == "CollectionGoodsPaymentReceived")
                                {
                                    // The 开单单号 caption is written first and then overwritten just
                                    // below when the voucher is ToStationCash.
                                    this.lblInfo0.Text = string.Format("开单单号:{0};开单总额:{1};金额:{2}", noteNumber, this.totalPayment, fee);
                                    this.lblExpense.Text = "代收货款";
                                    if (this.checkTypeEnum == StateEnum.CheckType.ToStationCash)
                                    {
                                        this.lblInfo0.Text = string.Format("出站单号:{0};开单总额:{1};金额:{2}", noteNumber, this.totalPayment, fee);
                                    }
                                    //揽件收费统计类型(208)
                                    if (this.checkTypeEnum == StateEnum.CheckType.AcceptCheck)
                                    {
                                        // AcceptCheck and ToStationCash read different statistic
                                        // types for the same fee name. Each check type has its own
                                        // filter here.
                                        this.dgv.DataSource = stationConsignmentData.StationCashCheckList.Where(a => (a.StatisticType) == ((int)StateEnum.StatisticType.ConsignmentBill).ToString()).ToList();                                   
                                    }//配载收费统计类型："代收货款"(104)
                                    else if (this.checkTypeEnum == StateEnum.CheckType.ToStationCash)
                                    {
                                        this.dgv.DataSource = stationConsignmentData.StationCashCheckList.Where(a => (a.StatisticType) == ((int)StateEnum.StatisticType.CollectionGoodsPayment).ToString()).ToList();
                                    }
                                }
                                else if (this.Types == "ReturnGoodsPayment")
                                {
                                    title = "开单单号:{0};开单总额:{1};金额:{2}";
                                    if (this.checkTypeEnum == StateEnum.CheckType.ToStationCash)
                                    {
                                        title = "出站单号:{0};开单总额:{1};金额:{2}";
                                    }
                                    this.lblExpense.Text = "已收退货款";
                                    this.lblInfo0.Text = string.Format(title, noteNumber, this.totalPayment, fee);
                                    if (this.checkTypeEnum == StateEnum.CheckType.AcceptCheck)
                                    {
                                        // The same fee name reads different statistic types here:
                                        // FreightFee for AcceptCheck, and ServiceSupplement for
                                        // ToStationCash.
                                        this.dgv.DataSource = stationConsignmentData.StationCashCheckList.Where(a => a.StatisticType == ((int)StateEnum.StatisticType.FreightFee).ToString()).ToList();
                                    }
                                    else if (this.checkTypeEnum == StateEnum.CheckType.ToStationCash)
                                    {
                                        this.dgv.DataSource = stationConsignmentData.StationCashCheckList.Where(a => a.StatisticType == ((int)StateEnum.StatisticType.ServiceSupplement).ToString()).ToList();
                                    }
                                }
                                else if (this.Types == "CompensationFeePaid")
                                {
                                    // Compensation has no total payment in its caption, only the
                                    // note number and amount. ToStationCash adds no filter, so its
                                    // grid stays unbound.
                                    this.lblInfo0.Text = string.Format("开单单号:{0};金额:{1}", noteNumber, fee);
                                    this.lblExpense.Text = "已付赔偿费";
                                    if (this.checkTypeEnum == StateEnum.CheckType.AcceptCheck)
                                    {
                                        this.dgv.DataSource = stationConsignmentData.StationCashCheckList.Where(a => a.StatisticType == ((int)StateEnum.StatisticType.Makeup).ToString()).ToList();
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // On failure the grid stays empty and the error from the server is shown,
                        // but OK is already enabled.
                        DataProcessing.ShowErrorTips(msg.ErrorTips,msg.BussinessType,msg.Resut);
                    }
                };
                // All grid and caption changes for this voucher happen in the callback above, not
                // in the body of this method.
                operateConcluded.GetStationConsignmentDataForCheck(noteNumber, reportDate);
            }
        }

        /// <summary>
        /// 批量回款调用的方法
        /// noteNumber:传票单号
        /// reportDate:上报日期
        /// </summary>
        /// <param name="noteNumber"></param>
        /// <param name="reportDate"></param>
        private void getStationReconsignmentDataForCheck(string noteNumber, DateTime? reportDate, string reconsignmentNoteNumber,string fee, string Types)
        {
            // Same steps as the consignment loader: a new request object, the guard on report date
            // and this.noteNumber, the handler, then the query.
            OperateBuluConcluded operateConcluded = new OperateBuluConcluded();
            if (reportDate.HasValue && !string.IsNullOrWhiteSpace(this.noteNumber))
            {
                // Batch payment also needs the reconsignment note number to locate the record.
                operateConcluded.OnGetStationReconsignmentDataForCheck += (bool isSuccessful, CMessage msg, StationReconsignmentDataDTO stationReconsignment) =>
                {
                    btnOk.Enabled = true;
                    this.dgv.IsShowLoading = false;
                    if (isSuccessful)
                    {
                        if (stationReconsignment != null)
                        {
                            this.stationReconsignment = stationReconsignment;

                            // This is a provisional caption built from the DTO's consignment
                            // number. Every handled Types branch below replaces it with a 签收单
                            // caption built from this.noteNumber.
                            this.lblInfo0.Text = string.Format("开单单号:{0}", stationReconsignment.ConsignmentNoteNumber);
                            // The stored check remark is loaded into the editable remark box, and
                            // it is submitted again unless the user changes it.
                            this.txtRemark.Text = stationReconsignment.CheckRemark;
                            // With a null record list, the DTO is still stored but
                            // reconsignmentNumber keeps its empty default, and the grid stays
                            // unbound.
                            if (stationReconsignment.StationCashCheckList != null)
                            {
                                // This is kept for addCashMakeup, which sends it as the primary
                                // note number for a batch payment.
                                this.reconsignmentNumber = stationReconsignment.ReconsignmentNoteNumber;
                                // Batch payment handles the same four fee kinds that addCashMakeup
                                // maps for BulkPaymentIn: PickUpPayReceived,
                                // CollectionGoodsPaymentReceived, FreightFeePaid and
                                // ServiceSupplement.
                                if (this.Types == "PickUpPayReceived")
                                {
                                    this.lblInfo0.Text = string.Format("签收单:{0};开单总额:{1};金额:{2}", this.noteNumber, this.totalPayment, fee);
                                    this.lblExpense.Text = "提付货款";

                                    this.dgv.DataSource = stationReconsignment.StationCashCheckList.Where(a => a.StatisticType == ((int)StateEnum.StatisticType.ConsignmentValue).ToString()).ToList();//快件金额(102)
                                }
                                else if (this.Types == "CollectionGoodsPaymentReceived")
                                {
                                    this.lblInfo0.Text = string.Format("签收单:{0};开单总额:{1};金额:{2}", this.noteNumber, this.totalPayment, fee);
                                    this.lblExpense.Text = "代收货款";
                                    this.dgv.DataSource = stationReconsignment.StationCashCheckList.Where(a => a.StatisticType == ((int)StateEnum.StatisticType.CollectionGoodsPayment).ToString()).ToList();//代收货款（104）
                                }
                                else if (this.Types == "FreightFeePaid")
                                {
                                    this.lblInfo0.Text = string.Format("签收单:{0};开单总额:{1};金额:{2}", this.noteNumber, this.totalPayment, fee);
                                    this.lblExpense.Text = "到付运费";
                                    // In this loader FreightFeePaid filters on
                                    // ConsignmentReceiverPaidFee. The pick-up, loading and
                                    // outsourcing loaders filter the same fee name on other
                                    // statistic types.
                                    this.dgv.DataSource = stationReconsignment.StationCashCheckList.Where(a => a.StatisticType == ((int)StateEnum.StatisticType.ConsignmentReceiverPaidFee).ToString()).ToList();//到付件款(204)
                                }
                                else if (this.Types == "ServiceSupplement")
                                {
                                    this.lblInfo0.Text = string.Format("签收单:{0};开单总额:{1};金额:{2}", this.noteNumber, this.totalPayment, fee);
                                    this.lblExpense.Text = "礼仪服务费";
                                    this.dgv.DataSource = stationReconsignment.StationCashCheckList.Where(a => a.StatisticType == ((int)StateEnum.StatisticType.ServiceSupplement).ToString()).ToList();//礼仪服务费用（108）
                                }

                            }
                        }
                    }
                    else
                    {
                        // On failure the stored DTO, reconsignmentNumber and grid are left as they
                        // were. The three parts of msg go to the shared error display.
                        DataProcessing.ShowErrorTips(msg.ErrorTips,msg.BussinessType,msg.Resut);
                    }

                };
                // The reconsignment number passed in serves only to locate the record. The number
                // later submitted is the one returned in the reply.
                operateConcluded.GetStationReconsignmentDataForCheck(noteNumber, reportDate, reconsignmentNoteNumber);
            }
        }
        
        /// <summary>
        ///  获取领件回款详情
        ///  noteNumber:传票单号
        ///  reportDate:上报日期
        /// </summary>
        /// <param name="noteNumber"></param>
        /// <param name="reportDate"></param>
        private void getStationPickUpSettlementDataForCheck(string noteNumber, DateTime? reportDate, string fee)
        {
            // Pick-up settlement shows the full record list when Types matches none of the
            // branches below.
            OperateBuluConcluded operateConcluded = new OperateBuluConcluded();
            // The guard matches the other loaders: without a report date or a non-blank
            // this.noteNumber, no handler is attached and no request is sent.
            if (reportDate.HasValue && !string.IsNullOrWhiteSpace(this.noteNumber))
            {
                operateConcluded.OnGetStationPickUpSettlementDataForCheck += (bool isSuccessful, CMessage msg, PickUpSettlementNoteDTO pickUpSettlementNot) =>
                {
                    btnOk.Enabled = true;
                    this.dgv.IsShowLoading = false;
                    if (isSuccessful)
                    {
                        if (pickUpSettlementNot != null)
                        {
                            // Stored before the list check, so a reply with a null list still lets
                            // addCashMakeup submit a PickUpSettlementNote record.
                            this.pickUpSettlementNot = pickUpSettlementNot;

                            if (pickUpSettlementNot.StationCashCheckList != null)
                            {
                                // The unfiltered list is bound first. A matching Types branch then
                                // replaces it with a filtered list.
                                this.dgv.DataSource = pickUpSettlementNot.StationCashCheckList;

                                // Here ServiceSupplement filters on PickUpServiceSupplement, not
                                // on ServiceSupplement as batch payment does.
                                if (this.Types == "ServiceSupplement")///礼仪服务费（210）
                                {
                                    // Pick-up captions use the 领件单 prefix with this.noteNumber,
                                    // the total and the fee.
                                    this.lblInfo0.Text = string.Format("领件单:{0};开单总额:{1};金额:{2}", this.noteNumber, this.totalPayment, fee);
                                    this.lblExpense.Text = "礼仪服务费";
                                    this.dgv.DataSource = pickUpSettlementNot.StationCashCheckList.Where(a => a.StatisticType == ((int)StateEnum.StatisticType.PickUpServiceSupplement).ToString()).ToList();
                                }
                                else if (this.Types == "FreightFeePaid")///已退货运费（212）
                                {
                                    this.lblInfo0.Text = string.Format("领件单:{0};开单总额:{1};金额:{2}", this.noteNumber, this.totalPayment, fee);
                                    this.lblExpense.Text = "已退货运费";
                                    // FreightFeePaid reads ReturnableFreightFee here and in the
                                    // loading loader, under the caption 已退货运费.
                                    this.dgv.DataSource = pickUpSettlementNot.StationCashCheckList.Where(a => a.StatisticType == ((int)StateEnum.StatisticType.ReturnableFreightFee).ToString()).ToList();
                                }
                                else if (this.Types == "MakeupAmount")///补缴金额（209）
                                {
                                    this.lblInfo0.Text = string.Format("领件单:{0};开单总额:{1};金额:{2}", this.noteNumber, this.totalPayment, fee);
                                    this.lblExpense.Text = "补缴金额";
                                    // Makeup is the same statistic type that the
                                    // CompensationFeePaid branch and the loading and outsourcing
                                    // makeup branches filter on.
                                    this.dgv.DataSource = pickUpSettlementNot.StationCashCheckList.Where(a => a.StatisticType == ((int)StateEnum.StatisticType.Makeup).ToString()).ToList();
                                }
                            }
                        }
                    }
                    else
                    {
                        // The grid and captions stay as they were. OK has already been enabled
                        // above, but addCashMakeup will still stop because pickUpSettlementNot is
                        // null.
                        DataProcessing.ShowErrorTips(msg.ErrorTips,msg.BussinessType,msg.Resut);
                    }

                };
                // The pick-up query takes only the note number and report date, with no
                // reconsignment number.
                operateConcluded.GetStationPickUpSettlementDataForCheck(noteNumber, reportDate);
            }
        }

        /// <summary>
        ///  获取装卸汇款详情
        ///  noteNumber:传票单号
        ///  reportDate:上报日期
        /// </summary>
        /// <param name="noteNumber"></param>
        /// <param name="reportDate"></param>
        private void getStationLoadingDataForCheck(string noteNumber, DateTime? reportDate, string fee)
        {
            // Loading vouchers always show the 已付装卸费 caption for the amount field, whatever their
            // Types value.
            OperateBuluConcluded operateConcluded = new OperateBuluConcluded();
            // Without a report date or note number, nothing is fetched, the loading indicator
            // stays on and OK stays disabled.
            if (reportDate.HasValue && !string.IsNullOrWhiteSpace(this.noteNumber))
            {
                operateConcluded.OnGetStationLoadingDataForCheck += (bool isSuccessful, CMessage msg, StationLoadingDataDTO stationLoading) =>
                {
                    btnOk.Enabled = true;
                    this.dgv.IsShowLoading = false;
                    if (isSuccessful)
                    {
                        if (stationLoading != null)
                        {
                            // From here on addCashMakeup can build a ChargeFee record, even when
                            // the record list below is null.
                            this.stationLoading = stationLoading;

                            // This first caption uses the DTO's LoadingNoteNumber. The branches
                            // below replace it with one built from this.noteNumber.
                            this.lblInfo0.Text=string.Format("装卸单号:{0}", stationLoading.LoadingNoteNumber);
                            if (stationLoading.StationCashCheckList != null)
                            {
                                // The full list stays bound when Types is not one of the three
                                // handled values, for example HandlingFeePaid.
                                this.dgv.DataSource = stationLoading.StationCashCheckList;
                                this.lblExpense.Text = "已付装卸费";

                                if (this.Types == "FreightFeePaid")//已退货运费（212）
                                {
                                    this.lblInfo0.Text = string.Format("装卸单号:{0};开单总额:{1};金额:{2}", this.noteNumber, this.totalPayment, fee);
                                    // FreightFeePaid and ServiceSupplement filter on the same
                                    // statistic types here as in the pick-up settlement loader.
                                    this.dgv.DataSource = stationLoading.StationCashCheckList.Where(a => a.StatisticType == ((int)StateEnum.StatisticType.ReturnableFreightFee).ToString()).ToList();
                                }
                                else if (this.Types == "ServiceSupplement")///礼仪服务费（210）
                                {
                                    this.lblInfo0.Text = string.Format("装卸单号:{0};开单总额:{1};金额:{2}", this.noteNumber, this.totalPayment, fee);
                                    this.dgv.DataSource = stationLoading.StationCashCheckList.Where(a => a.StatisticType == ((int)StateEnum.StatisticType.PickUpServiceSupplement).ToString()).ToList();
                                }
                                else if (this.Types == "MakeupAmount")///补缴金额（209）
                                {
                                    // The makeup caption leaves out the total payment, matching
                                    // the other makeup branches.
                                    this.lblInfo0.Text = string.Format("装卸单号:{0};金额:{1}", this.noteNumber, fee);
                                    this.dgv.DataSource = stationLoading.StationCashCheckList.Where(a => a.StatisticType == ((int)StateEnum.StatisticType.Makeup).ToString()).ToList();
                                }
                            }
                        }
                    }
                    else
                    {
                        DataProcessing.ShowErrorTips(msg.ErrorTips,msg.BussinessType,msg.Resut);
                    }

                };
                // The loading query takes the note number and report date only.
                operateConcluded.GetStationLoadingDataForCheck(noteNumber, reportDate);
            }
        }
        /// <summary>
        /// 获取外发汇款的详细信息
        /// noteNumber:传票单号
        /// reportDate:上报日期
        /// </summary>
        /// <param name="noteNumber"></param>
        /// <param name="reportDate"></param>
        private void getStationOutsourcingDataForCheck(string noteNumber, DateTime? reportDate, string fee)
        {
            // Outsourcing sets lblExpense only inside its branches. When Types is not handled, the
            // amount label keeps its designer text 金额:.
            OperateBuluConcluded operateConcluded = new OperateBuluConcluded();
            if (reportDate.HasValue && !string.IsNullOrWhiteSpace(this.noteNumber))
            {
                operateConcluded.OnGetStationOutsourcingDataForCheck += (bool isSuccessful, CMessage msg, StationOutsourcingDataDTO stationOutsourcing) =>
                {
                    btnOk.Enabled = true;
                    this.dgv.IsShowLoading = false;
                    if (isSuccessful)
                    {
                        if (stationOutsourcing != null)
                        {
                            this.stationOutsourcing = stationOutsourcing;

                            // This provisional caption shows the DTO's OutsourcingNoteNumber. The
                            // handled branches overwrite it with this.noteNumber.
                            this.lblInfo0.Text= string.Format("外发单号:{0}", stationOutsourcing.OutsourcingNoteNumber);
                            if (stationOutsourcing.StationCashCheckList !=null)
                            {
                                // The full list is bound first, so an unhandled Types value shows
                                // every record and a handled one replaces the list with a filtered
                                // one.
                                this.dgv.DataSource = stationOutsourcing.StationCashCheckList;

                                // The freight kind gathers three statistic types into one filtered
                                // list.
                                if (this.Types == "FreightFeePaid")//运费类（211、203、206）
                                {
                                    this.lblInfo0.Text = string.Format("外发单号:{0};开单总额:{1};金额:{2}", this.noteNumber, this.totalPayment, fee);
                                    this.lblExpense.Text = "已退货运费";
                                    // The three statistic codes are built as strings once per
                                    // reply and then shared by every row test in the Where below.
                                    object[] freightFee = { ((int)StateEnum.StatisticType.ReturnedFreightFee).ToString(),
                                                              ((int)StateEnum.StatisticType.OutsourcingFee).ToString(),
                                                              ((int)StateEnum.StatisticType.OutsourcingFreightFee).ToString()
                                           };

                                    // Contains on an object[] compares by Equals, and string
                                    // Equals compares by value, so each row's StatisticType string
                                    // is matched against the three integer strings.
                                    this.dgv.DataSource = stationOutsourcing.StationCashCheckList.Where(a => freightFee.Contains(a.StatisticType)).ToList();
                                }
                                else if (this.Types == "ServiceSupplement")//（210）
                                {
                                    this.lblInfo0.Text = string.Format("外发单号:{0};开单总额:{1};金额:{2}", this.noteNumber, this.totalPayment, fee);
                                    this.lblExpense.Text = "礼仪服务费";
                                    // ServiceSupplement uses PickUpServiceSupplement here, as the
                                    // loading and pick-up loaders do.
                                    this.dgv.DataSource = stationOutsourcing.StationCashCheckList.Where(a => a.StatisticType == ((int)StateEnum.StatisticType.PickUpServiceSupplement).ToString()).ToList();
                                }
                                else if (this.Types == "MakeupAmount")///补缴金额（209）
                                {
                                    // The makeup caption has only two slots: the note number and
                                    // the fee.
                                    this.lblInfo0.Text = string.Format("外发单号:{0};金额:{1}", this.noteNumber, fee);
                                    this.lblExpense.Text = "补缴金额";
                                    this.dgv.DataSource = stationOutsourcing.StationCashCheckList.Where(a => a.StatisticType == ((int)StateEnum.StatisticType.Makeup).ToString()).ToList();
                                }

                            }
                        }
                    }
                    else
                    {
                        DataProcessing.ShowErrorTips(msg.ErrorTips,msg.BussinessType,msg.Resut);
                    }

                };
                // This is the last step. It runs only after the handler above is attached.
                operateConcluded.GetStationOutsourcingDataForCheck(noteNumber, reportDate);
            }
        }
        #endregion//方法：获取列表数据

        #region 方法：其他
        /// <summary>
        /// 确认按钮 提交补缴金额
        /// </summary>
        private void addCashMakeup()
        {
            // This is the format check configured in the constructor. The value check follows.
            if (!txtMoney.IsRegexMatchs)
            {
                // Returning here leaves OK enabled and nothing sent, so the user can correct the
                // amount and press OK again.
                txtMoney.ShowErrorTip();
                return;
            }

            // The result is null when the text cannot be converted; the error caption passed in
            // concerns the ten-million limit. Null, zero and negative amounts are all rejected
            // together below.
            Nullable<decimal> money = SetControlStyle.ConvertToDecimal("金额", "输入错误，最大支持到千万", txtMoney.Text);
            // The null test is needed because a lifted <= on a null decimal? yields false. Without
            // it, null on its own would pass the range check.
            if (money == null || money <= 0)
            {
                // This custom message replaces the text box's default tip for this case only.
                txtMoney.ShowErrorTip("金额不能为空或0.");
                return;
            }
            // Station and staff identity come from the logged-in session. Only the amount, remark
            // and note fields come from this dialog.
            StationCashMakeupDTO stationCashMakeup = new StationCashMakeupDTO();
            // The company user, input station and staff identity are copied from StaticDatas. The
            // dialog offers no way to change them.
            stationCashMakeup.CompanyUserId = StaticDatas.CompanyUserId;
            stationCashMakeup.StationId = StaticDatas.InputStationId;
            stationCashMakeup.StationName = StaticDatas.InputStationName;
            stationCashMakeup.StaffName = StaticDatas.StaffName;
            stationCashMakeup.StaffId = StaticDatas.StaffId;
            // This reads reportDate without a null check. It holds a value whenever the dialog was
            // built with the parameterized constructor, and only the date part is sent.
            stationCashMakeup.ReportDate = this.reportDate.Value.Date;
            // The remark is not checked here, so an empty box sends an empty string. For batch
            // payment it may still hold the CheckRemark loaded earlier.
            stationCashMakeup.MakeupRemark = txtRemark.Text;
            // This is the default note number for every check type. Only the BulkPaymentIn case
            // replaces it, moving this value to RelatedNumber.
            stationCashMakeup.NoteNumber = this.noteNumber;
            // Each case sets exactly one amount field, chosen by Types, plus the makeup and
            // note-number types. If Types matches no branch, the record is still sent with no
            // amount field set.
            switch (this.checkTypeEnum)
            {
                // Return when no loading data has arrived. This stops a submission whose load
                // failed or returned nothing.
                case StateEnum.CheckType.ChargeFee:
                    if (this.stationLoading == null)
                        return;
                    if (this.Types == "FreightFeePaid")
                    {
                        stationCashMakeup.FreightFeePaid = money;
                    }
                    else if (this.Types == "HandlingFeePaid")
                    {
                        stationCashMakeup.HandlingFeePaid = money;
                    }
                    else if (this.Types == "MakeupAmount")
                    {
                        stationCashMakeup.MakeupAmount = money;
                    }
                    // MakeupType and NoteNumberType are sent as the enum's integer value written
                    // as a string, the same form the loaders compare StatisticType against.
                    stationCashMakeup.MakeupType = ((int)StateEnum.MakeupType.LoadAndUnloadStation).ToString();
                    stationCashMakeup.NoteNumberType = ((int)StateEnum.NoteNumberType.LoadAndUnloading).ToString();
                    break;
                // AllowanceFee maps its three fee kinds to the same fields as ChargeFee. Only the
                // two type codes differ.
                case StateEnum.CheckType.AllowanceFee:
                    if (this.stationOutsourcing == null)
                        return;
                    if (this.Types == "FreightFeePaid")
                    {
                        stationCashMakeup.FreightFeePaid = money;
                    }
                    else if (this.Types == "HandlingFeePaid")
                    {
                        stationCashMakeup.HandlingFeePaid = money;
                    }
                    else if (this.Types == "MakeupAmount")
                    {
                        stationCashMakeup.MakeupAmount = money;
                    }
                    stationCashMakeup.MakeupType = ((int)StateEnum.MakeupType.OutboundStation).ToString();
                    stationCashMakeup.NoteNumberType = ((int)StateEnum.NoteNumberType.ExternalHair).ToString();
                    break;
                // Returns when the pick-up load failed, was never sent, or returned a null DTO.
                case StateEnum.CheckType.PickUpSettlementNote:
                    if (this.pickUpSettlementNot == null)
                        return;
                    // For pick-up settlement, ServiceSupplement is stored in FreightFeePaid and
                    // FreightFeePaid in HandlingFeePaid. The receiving side reads them in that
                    // arrangement.
                    if (this.Types == "ServiceSupplement")
                    {
                        stationCashMakeup.FreightFeePaid = money;
                    }
                    else if (this.Types == "FreightFeePaid")
                    {
                        stationCashMakeup.HandlingFeePaid = money;
                    }
                    else if (this.Types == "MakeupAmount")
                    {
                        stationCashMakeup.MakeupAmount = money;
                    }
                    stationCashMakeup.MakeupType = ((int)StateEnum.MakeupType.PickUpFee).ToString();
                    stationCashMakeup.NoteNumberType = ((int)StateEnum.NoteNumberType.Receipt).ToString();
                    break;
                case StateEnum.CheckType.BulkPaymentIn:
                    if (this.stationReconsignment == null)
                        return;
                    // In batch payment, each of the four fee kinds goes into the field of the same
                    // name.
                    if (this.Types == "PickUpPayReceived")
                    {
                        stationCashMakeup.PickUpPayReceived = money;
                    }
                    else if (this.Types == "CollectionGoodsPaymentReceived")
                    {
                        stationCashMakeup.CollectionGoodsPaymentReceived = money;
                    }
                    else if (this.Types == "FreightFeePaid")
                    {
                        stationCashMakeup.FreightFeePaid = money;
                    }
                    else if (this.Types == "ServiceSupplement")
                    {
                        stationCashMakeup.ServiceSupplement = money;
                    }
                    // The batch-return makeup type is set before the note numbers are swapped. The
                    // order does not matter, because the fields are independent.
                    stationCashMakeup.MakeupType = ((int)StateEnum.MakeupType.BatchReturn).ToString();
                    // Batch payment swaps the numbers: the reconsignment number becomes the
                    // primary note number and the signed note becomes the related number.
                    stationCashMakeup.NoteNumber = this.reconsignmentNumber;
                    stationCashMakeup.RelatedNumber = this.noteNumber;
                    stationCashMakeup.NoteNumberType = ((int)StateEnum.NoteNumberType.BatchPayment).ToString();
                    break;
                // AcceptCheck accepts four fee kinds, each into the field of the same name,
                // including ConsignmentSupplement, which the loader has no caption branch for.
                case StateEnum.CheckType.AcceptCheck:
                    if (this.stationConsignmentData == null)
                        return;
                    if (this.Types == "ConsignmentSupplement")
                    {
                        stationCashMakeup.ConsignmentSupplement = money;
                    }
                    else if (this.Types == "ReturnGoodsPayment")
                    {
                        stationCashMakeup.ReturnGoodsPayment = money;
                    }
                    else if (this.Types == "IntermediaryFeePaid")
                    {
                        stationCashMakeup.IntermediaryFeePaid = money;
                    }
                    else if (this.Types == "CompensationFeePaid")
                    {
                        stationCashMakeup.CompensationFeePaid = money;
                    }
                    stationCashMakeup.MakeupType = ((int)StateEnum.MakeupType.Accept).ToString();
                    stationCashMakeup.NoteNumberType = ((int)StateEnum.NoteNumberType.Accept).ToString();
                    break;
                // ToStationCash is submitted with the same makeup and note-number types as
                // AcceptCheck. Only the amount field differs.
                case StateEnum.CheckType.ToStationCash:
                    if (this.stationConsignmentData == null)
                        return;
                    // ToStationCash accepts three fee kinds, the same three that select the
                    // PaymentMode column in the constructor when the check type is BulkPaymentIn.
                    if (this.Types == "PickUpPayReceived")
                    {
                        stationCashMakeup.PickUpPayReceived = money;
                    }
                    else if (this.Types == "CollectionGoodsPaymentReceived")
                    {
                        stationCashMakeup.CollectionGoodsPaymentReceived = money;
                    }
                    else if (this.Types == "ServiceSupplement")
                    {
                        stationCashMakeup.ServiceSupplement = money;
                    }
                    stationCashMakeup.MakeupType = ((int)StateEnum.MakeupType.Accept).ToString();
                    stationCashMakeup.NoteNumberType = ((int)StateEnum.NoteNumberType.Accept).ToString();
                    break;
            }

            // The request object is built only after every check above has passed and the record
            // is complete.
            OperateBuluConcluded operateConcluded = new OperateBuluConcluded();
            // On success the dialog closes with DialogResult.Yes so the caller can refresh. On
            // failure the error is shown and OK is enabled again for a retry.
            operateConcluded.OnAddStationCashMakeup += (bool a, CMessage b, StationCashChangeDTO c) =>
            {
                btnOk.Enabled = true;
                if (a)
                {
                    // The result is Yes, not OK, so a caller has to compare against
                    // DialogResult.Yes to detect a saved makeup.
                    this.DialogResult = DialogResult.Yes;
                    this.Close();
                }
                else
                {
                    // The dialog stays open with the entered amount and remark still in place, so
                    // pressing OK again sends the same record.
                    DataProcessing.ShowErrorTips(b.ErrorTips,b.BussinessType,b.Resut);
                }
            };
            // OK is disabled before the request to block a second submission while one is still
            // running.
            btnOk.Enabled = false;
            // The record is sent once per press. Any further press waits until the handler above
            // enables OK again.
            operateConcluded.AddStationCashMakeup(stationCashMakeup);
        }

        /// <summary>
        /// 问题件标红，并组装货款显示内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewSelection_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // This runs after every bind, including the rebinding done when a filter is applied,
            // so each new row set is processed again.
            foreach (DataGridViewRow dgvRow in dgv.Rows)
            {
                // Any non-empty IsException value marks the row red. A "False" string would also
                // count, because only emptiness is tested.
                if (!string.IsNullOrEmpty(string.Format("{0}", dgvRow.Cells[dgvColIsException.Name].Value)))
                {
                    // The colour is set on the row's default style. Each rebind creates new rows,
                    // so a row turned red under an earlier filter does not stay red.
                    dgvRow.DefaultCellStyle.ForeColor = Color.Red;
                }
                // Example: caption "破损" with collection amount 100 shows "破损（问题件：100）". Without a
                // caption, only "100" is shown.
                if (!string.IsNullOrEmpty(string.Format("{0}", dgvRow.Cells[dgvColExceptionCaption.Name].Value)))
                {
                    // Formatting with {0} turns a null cell into an empty string. For example,
                    // caption 破损 with no collection amount gives 破损（问题件：）.
                    dgvRow.Cells[dgvColGoodsPayment.Name].Value = string.Format("{0}", dgvRow.Cells[dgvColExceptionCaption.Name].Value)
                        + string.Format("（问题件：{0}）", dgvRow.Cells[dgvColcolGoodsPayment.Name].Value);
                }
                else
                {
                    // Without a caption, the visible column shows the collection amount, or an
                    // empty string when that cell is null.
                    dgvRow.Cells[dgvColGoodsPayment.Name].Value = string.Format("{0}", dgvRow.Cells[dgvColcolGoodsPayment.Name].Value);
                }
            }
        }

        /// <summary>
        /// 绘制明细分隔线、边框和底部按钮区域
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The base form paints first, and these lines and fills are drawn over it.
            base.OnPaint(e);
            // The using block disposes the dashed pen as soon as the separator has been drawn.
            using (Pen dashPen = new Pen(Color.LightGray))
            {
                // Without the dash style the pen would draw a solid light-gray line.
                dashPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                // The dashed separator is drawn 8 px above the 明细 label and runs to the grid's
                // right edge.
                e.Graphics.DrawLine(dashPen, new Point(lblDetails.Left, lblDetails.Top - 8), new Point(dgv.Right, lblDetails.Top - 8));
            }
            // Width-1 and Height-1 are used because DrawRectangle draws one pixel past its size,
            // and otherwise the right and bottom edges would be clipped.
            e.Graphics.DrawRectangle(new Pen(Color.FromArgb(1, 149, 255)), new Rectangle(0, 0, this.Width - 1, this.Height - 1));
            // The footer band starts 5 px above OK and reaches the bottom. With OK at 391 and
            // height 420, the band has Y = 386 and height 33.
            Rectangle bottomRect = new Rectangle(1, btnOk.Top - 5, this.Width - 2, this.Height - btnOk.Top + 4);
            // The dark line sits one pixel above the footer band.
            e.Graphics.DrawLine(new Pen(Color.DarkGray), new Point(bottomRect.Left, bottomRect.Y - 1), new Point(bottomRect.Width, bottomRect.Y - 1));
            // Child controls such as OK and Cancel paint themselves over this fill, so the fill
            // changes only the background of the footer band around them.
            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(239, 244, 250)), bottomRect);
        }

        #region 方法： 事件
        /// <summary>
        /// Intentionally empty. All setup is done in the constructors.
        /// </summary>
        private void DetailFeeFormContrns_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCloseImg_Click(object sender, EventArgs e)
        {
            // Cancel's Click is also wired to this handler, so both close the form without the Yes
            // result that only a successful submission sets.
            this.Close();
        }
        /// <summary>
        ///确认补缴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // OK is enabled only by a loader callback or a submission callback, so this cannot run
            // before one of them has returned.
            addCashMakeup();
        }
        #endregion//方法： 事件

        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Stays null because InitializeComponent never creates it. Dispose's guard then skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Close image inside topPanel. Its Click and Cancel's Click both call btnCloseImg_Click.
        /// </summary>
        private ee56ControlLib.XCloseBtn btnCloseImg;
        private System.Windows.Forms.Label lblTitle;
        /// <summary>
        /// Section label above the grid. OnPaint draws the dashed separator 8 px above its Top and
        /// uses its Left as the line's start.
        /// </summary>
        private System.Windows.Forms.Label lblDetails;
        /// <summary>
        /// Multiline remark box. The batch-payment loader pre-fills it, and addCashMakeup sends its
        /// text as MakeupRemark.
        /// </summary>
        private ee56ControlLib.XTextBox txtRemark;
        /// <summary>
        /// Caption strip below the title band. Every successful loader callback rewrites it with
        /// note numbers and amounts.
        /// </summary>
        private System.Windows.Forms.Label lblInfo0;
        private System.Windows.Forms.Label lblMoneyTip;
        private System.Windows.Forms.Label lblRemarkTip;
        private System.Windows.Forms.Label lblRemark;
        /// <summary>
        /// Read-only grid whose DataBindingComplete event is wired to
        /// dataGridViewSelection_DataBindingComplete. IsShowLoading is switched on by the
        /// constructor and off by the loaders.
        /// </summary>
        private ee56ControlLib.XDataGridViewBase dgv;
        /// <summary>
        /// Label beside the amount box. The loaders overwrite it with the name of the fee being
        /// supplemented.
        /// </summary>
        private System.Windows.Forms.Label lblExpense;
        private ee56ControlLib.XShadowButton btnNo;
        /// <summary>
        /// Its Top anchors the footer band in OnPaint, and its Enabled state is the dialog's only
        /// guard against submitting too early or twice.
        /// </summary>
        private ee56ControlLib.XShadowButton btnOk;
        /// <summary>
        /// Blue title band holding lblTitle and the close image. The constructor resets its back
        /// and border colours.
        /// </summary>
        private ee56ControlLib.XColorPanel topPanel;
        /// <summary>
        /// Amount box. addCashMakeup checks its regex match, then converts its text to a decimal
        /// that must be greater than zero.
        /// </summary>
        private ee56ControlLib.XTextBox txtMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColStatisticType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColCashClassName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColCashChangeAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColGoodsPayment;
        /// <summary>
        /// Hidden column. Its value is tested only for being non-empty, to colour the row red.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColIsException;
        /// <summary>
        /// Hidden column. It supplies the amount that the binding-complete handler writes into the
        /// visible goods-payment column.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColcolGoodsPayment;
        /// <summary>
        /// Hidden column. When not empty, its text is put in front of the amount, followed by the
        /// （问题件：…） suffix.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvColExceptionCaption;

        /// <summary>
        /// The components container is disposed only for explicit disposal and only when it is not
        /// null. Disposal then continues in the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control, fixes the 555 by 420 client size and wires the
        /// Click, DataBindingComplete and Load handlers. Both constructors reach it first through
        /// the parameterless one, before any control is touched.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailFeeFormContrns));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnCloseImg = new ee56ControlLib.XCloseBtn();
            this.lblDetails = new System.Windows.Forms.Label();
            this.txtRemark = new ee56ControlLib.XTextBox();
            this.lblInfo0 = new System.Windows.Forms.Label();
            this.lblMoneyTip = new System.Windows.Forms.Label();
            this.lblRemarkTip = new System.Windows.Forms.Label();
            this.lblRemark = new System.Windows.Forms.Label();
            this.dgv = new ee56ControlLib.XDataGridViewBase();
            this.dgvColStatisticType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColCashClassName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColCashChangeAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColGoodsPayment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColIsException = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColcolGoodsPayment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvColExceptionCaption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblExpense = new System.Windows.Forms.Label();
            this.btnNo = new ee56ControlLib.XShadowButton();
            this.btnOk = new ee56ControlLib.XShadowButton();
            this.topPanel = new ee56ControlLib.XColorPanel();
            this.txtMoney = new ee56ControlLib.XTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.btnCloseImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.topPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(14, 13);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(133, 14);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "费用明细";
            // 
            // btnCloseImg
            // 
            this.btnCloseImg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCloseImg.Image = ((System.Drawing.Image)(resources.GetObject("btnCloseImg.Image")));
            this.btnCloseImg.Location = new System.Drawing.Point(527, 11);
            this.btnCloseImg.Name = "btnCloseImg";
            this.btnCloseImg.Size = new System.Drawing.Size(14, 14);
            this.btnCloseImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnCloseImg.TabIndex = 0;
            this.btnCloseImg.TabStop = false;
            this.btnCloseImg.Click += new System.EventHandler(this.btnCloseImg_Click);
            // 
            // lblDetails
            // 
            this.lblDetails.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            this.lblDetails.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDetails.Location = new System.Drawing.Point(12, 223);
            this.lblDetails.Name = "lblDetails";
            this.lblDetails.Size = new System.Drawing.Size(78, 21);
            this.lblDetails.TabIndex = 43;
            this.lblDetails.Text = "明细";
            this.lblDetails.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRemark
            // 
            this.txtRemark.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            this.txtRemark.EnableReadOnlyStyle = true;
            this.txtRemark.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtRemark.IsAutoShowErrorTip = true;
            this.txtRemark.IsTextForeColor = System.Drawing.Color.Black;
            this.txtRemark.IsUcBilling = false;
            this.txtRemark.Location = new System.Drawing.Point(86, 113);
            this.txtRemark.MaximumSize = new System.Drawing.Size(600, 180);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(459, 70);
            this.txtRemark.TabIndex = 42;
            this.txtRemark.TextTips = "";
            this.txtRemark.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            // 
            // lblInfo0
            // 
            this.lblInfo0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.lblInfo0.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblInfo0.ForeColor = System.Drawing.Color.Black;
            this.lblInfo0.Location = new System.Drawing.Point(1, 38);
            this.lblInfo0.Name = "lblInfo0";
            this.lblInfo0.Size = new System.Drawing.Size(553, 37);
            this.lblInfo0.TabIndex = 40;
            this.lblInfo0.Text = "开单单号:";
            this.lblInfo0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMoneyTip
            // 
            this.lblMoneyTip.AutoSize = true;
            this.lblMoneyTip.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMoneyTip.Location = new System.Drawing.Point(411, 90);
            this.lblMoneyTip.Name = "lblMoneyTip";
            this.lblMoneyTip.Size = new System.Drawing.Size(131, 20);
            this.lblMoneyTip.TabIndex = 37;
            this.lblMoneyTip.Text = "金额单位：元";
            // 
            // lblRemarkTip
            // 
            this.lblRemarkTip.AutoSize = true;
            this.lblRemarkTip.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRemarkTip.ForeColor = System.Drawing.Color.DarkGray;
            this.lblRemarkTip.Location = new System.Drawing.Point(12, 190);
            this.lblRemarkTip.Name = "lblRemarkTip";
            this.lblRemarkTip.Size = new System.Drawing.Size(476, 17);
            this.lblRemarkTip.TabIndex = 35;
            this.lblRemarkTip.Text = "备注最多可输入100个字";
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRemark.Location = new System.Drawing.Point(12, 115);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(44, 20);
            this.lblRemark.TabIndex = 36;
            this.lblRemark.Text = "备注:";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv.CellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(248)))), ((int)(((byte)(188)))));
            this.dgv.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgv.ColumnHeaderBottomLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(207)))));
            this.dgv.ColumnHeaderColor = System.Drawing.Color.White;
            this.dgv.ColumnHeaderHoverColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvColStatisticType,
            this.dgvColCashClassName,
            this.dgvColCashChangeAmount,
            this.dgvColRemark,
            this.dgvColGoodsPayment,
            this.dgvColIsException,
            this.dgvColcolGoodsPayment,
            this.dgvColExceptionCaption});
            this.dgv.ColumnSplitLineColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.GridViewLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(241)))), ((int)(((byte)(240)))));
            this.dgv.GroupRowColor = System.Drawing.Color.LightGray;
            this.dgv.IsDescendingSorted = false;
            this.dgv.IsDisplayBackgroundImage = false;
            this.dgv.IsRowSeparate = false;
            this.dgv.IsSelectFullRow = false;
            this.dgv.IsShowAsSimpleStyle = false;
            this.dgv.IsShowEmptyTip = false;
            this.dgv.IsShowLoading = false;
            this.dgv.IsSplitColumnContent = false;
            this.dgv.ListGroupRow = null;
            this.dgv.Location = new System.Drawing.Point(11, 247);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.SelectionRowsBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(241)))), ((int)(((byte)(218)))));
            this.dgv.Size = new System.Drawing.Size(534, 125);
            this.dgv.SortedColumnIndex = -1;
            this.dgv.TabIndex = 33;
            this.dgv.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewSelection_DataBindingComplete);
            // 
            // dgvColStatisticType
            // 
            this.dgvColStatisticType.HeaderText = "统计类型";
            this.dgvColStatisticType.Name = "dgvColStatisticType";
            this.dgvColStatisticType.ReadOnly = true;
            this.dgvColStatisticType.Width = 121;
            // 
            // dgvColCashClassName
            // 
            this.dgvColCashClassName.HeaderText = "收款方式";
            this.dgvColCashClassName.MinimumWidth = 90;
            this.dgvColCashClassName.Name = "dgvColCashClassName";
            this.dgvColCashClassName.ReadOnly = true;
            this.dgvColCashClassName.Width = 90;
            // 
            // dgvColCashChangeAmount
            // 
            this.dgvColCashChangeAmount.HeaderText = "金额";
            this.dgvColCashChangeAmount.Name = "dgvColCashChangeAmount";
            this.dgvColCashChangeAmount.ReadOnly = true;
            this.dgvColCashChangeAmount.Width = 80;
            // 
            // dgvColRemark
            // 
            this.dgvColRemark.HeaderText = "备注";
            this.dgvColRemark.Name = "dgvColRemark";
            this.dgvColRemark.ReadOnly = true;
            this.dgvColRemark.Width = 80;
            // 
            // dgvColGoodsPayment
            // 
            this.dgvColGoodsPayment.FillWeight = 140F;
            this.dgvColGoodsPayment.HeaderText = "货款";
            this.dgvColGoodsPayment.Name = "dgvColGoodsPayment";
            this.dgvColGoodsPayment.ReadOnly = true;
            this.dgvColGoodsPayment.Width = 170;
            // 
            // dgvColIsException
            // 
            this.dgvColIsException.HeaderText = "是否问题件";
            this.dgvColIsException.Name = "dgvColIsException";
            this.dgvColIsException.ReadOnly = true;
            this.dgvColIsException.Visible = false;
            // 
            // dgvColcolGoodsPayment
            // 
            this.dgvColcolGoodsPayment.HeaderText = "代收货款";
            this.dgvColcolGoodsPayment.Name = "dgvColcolGoodsPayment";
            this.dgvColcolGoodsPayment.ReadOnly = true;
            this.dgvColcolGoodsPayment.Visible = false;
            // 
            // dgvColExceptionCaption
            // 
            this.dgvColExceptionCaption.HeaderText = "问题说明";
            this.dgvColExceptionCaption.Name = "dgvColExceptionCaption";
            this.dgvColExceptionCaption.ReadOnly = true;
            this.dgvColExceptionCaption.Visible = false;
            // 
            // lblExpense
            // 
            this.lblExpense.AutoSize = true;
            this.lblExpense.BackColor = System.Drawing.Color.Transparent;
            this.lblExpense.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExpense.Location = new System.Drawing.Point(11, 80);
            this.lblExpense.Name = "lblExpense";
            this.lblExpense.Size = new System.Drawing.Size(79, 20);
            this.lblExpense.TabIndex = 31;
            this.lblExpense.Text = "金额:";
            // 
            // btnNo
            // 
            this.btnNo.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.btnNo.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(226)))), ((int)(((byte)(232)))));
            this.btnNo.ButtonImage = null;
            this.btnNo.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnNo.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnNo.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnNo.IsAllBtnEnabled = true;
            this.btnNo.IsRightAngle = true;
            this.btnNo.LeftOrRight = false;
            this.btnNo.Location = new System.Drawing.Point(482, 392);
            this.btnNo.Name = "btnNo";
            this.btnNo.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.btnNo.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.btnNo.SelectFontColor = System.Drawing.Color.Empty;
            this.btnNo.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnNo.Size = new System.Drawing.Size(63, 23);
            this.btnNo.TabIndex = 0;
            this.btnNo.Text = "取消";
            this.btnNo.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnNo.UseVisualStyleBackColor = true;
            this.btnNo.Click += new System.EventHandler(this.btnCloseImg_Click);
            // 
            // btnOk
            // 
            this.btnOk.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.btnOk.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(226)))), ((int)(((byte)(232)))));
            this.btnOk.ButtonImage = null;
            this.btnOk.EnableBorderColor = System.Drawing.Color.Empty;
            this.btnOk.EnabledBottomColor = System.Drawing.Color.Empty;
            this.btnOk.EnabledTopColor = System.Drawing.Color.Empty;
            this.btnOk.IsAllBtnEnabled = true;
            this.btnOk.IsRightAngle = true;
            this.btnOk.LeftOrRight = false;
            this.btnOk.Location = new System.Drawing.Point(407, 391);
            this.btnOk.Name = "btnOk";
            this.btnOk.SelectBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.btnOk.SelectBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.btnOk.SelectFontColor = System.Drawing.Color.Empty;
            this.btnOk.SelectTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnOk.Size = new System.Drawing.Size(63, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定";
            this.btnOk.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // topPanel
            // 
            this.topPanel.Angle = 90;
            this.topPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            this.topPanel.BelowColor = System.Drawing.Color.Empty;
            this.topPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            this.topPanel.Controls.Add(this.lblTitle);
            this.topPanel.Controls.Add(this.btnCloseImg);
            this.topPanel.isMouseWheelEnabled = true;
            this.topPanel.IsTopBorderDraw = true;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Radius = 0;
            this.topPanel.Size = new System.Drawing.Size(555, 38);
            this.topPanel.TabIndex = 0;
            this.topPanel.TopColor = System.Drawing.Color.Empty;
            // 
            // txtMoney
            // 
            this.txtMoney.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            this.txtMoney.EnableReadOnlyStyle = true;
            this.txtMoney.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtMoney.IsAutoShowErrorTip = true;
            this.txtMoney.IsTextForeColor = System.Drawing.Color.Black;
            this.txtMoney.IsUcBilling = false;
            this.txtMoney.Location = new System.Drawing.Point(86, 80);
            this.txtMoney.MaximumSize = new System.Drawing.Size(500, 30);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(100, 25);
            this.txtMoney.TabIndex = 44;
            this.txtMoney.TextTips = "";
            this.txtMoney.WaterMarkForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(210)))));
            // 
            // DetailFeeFormContrns
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CanMove = false;
            this.ClientSize = new System.Drawing.Size(555, 420);
            this.Controls.Add(this.btnNo);
            this.Controls.Add(this.txtMoney);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblDetails);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.lblInfo0);
            this.Controls.Add(this.lblMoneyTip);
            this.Controls.Add(this.lblRemarkTip);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.lblExpense);
            this.Controls.Add(this.topPanel);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "DetailFeeFormContrns";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DetailFeeFormContrns";
            this.Load += new System.EventHandler(this.DetailFeeFormContrns_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnCloseImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
