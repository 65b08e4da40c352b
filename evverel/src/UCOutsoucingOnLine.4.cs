/*
 * Fills an on-line dispatch view for one consignment and starts service calls for it. Each request
 * method builds a new operation object, attaches a completion handler, disables a button, then
 * starts the call; the button is not re-enabled here. SetControlsData stores four DTOs in fields,
 * shows either the pick-up or the distribution panel depending on aFgFKMhEIxt, and works out which
 * step label is visible, editable and selected from string state codes. It then loads the pick-up
 * consignment note once per control, waiting for Application.Idle when the window handle does not
 * exist yet. GetConsignmentNoteAndChange later reads the stored CZEFKnPsk67 to pick which number
 * and company to query.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using ee56controllib.Controls;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;
using EvveRel.Application.MainBoundedContext.DTO.StateEnum;
using galdalor.Client.Model.Order;
using galdalor.Client.WinTools;
using galdalor.Tools;

namespace evverel
{
    /// <summary>
    /// 委托单（在线调度）
    /// </summary>
    public partial class UCOutsoucingOnLine : UserControl
    {
        #region 委托单明细
        /// <summary>
        /// Submits the transport appointment with a planned fee. A fresh OperateReconsignmentNote
        /// per call means the handler is attached only to this request's object, so repeated calls
        /// do not stack handlers on one instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReconsignmentNoteClientOnOnModifyReconsignmentNoteForTransportOnlineAppointment(string result,
           decimal? planReconsignmentFee, string me, string noteId)
        {
            galdalor.Client.BLL.Operate.OperateReconsignmentNote operateReconsignmentNote = new galdalor.Client.BLL.Operate.OperateReconsignmentNote();
            operateReconsignmentNote.OnModifyReconsignmentNoteForTransportOnlineAppointment += operateReconsignmentNote_OnModifyReconsignmentNoteForTransportOnlineAppointment;
            // Disabled before the call starts so a second click cannot submit again while the
            // request is pending; nothing in this method turns it back on.
            T0rFKfMIEXG.Enabled = false;
            operateReconsignmentNote.ModifyReconsignmentNoteForTransportOnlineAppointment(result, planReconsignmentFee, me, noteId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReconsignmentNoteClientOnOnModifyReconsignmentNoteForTransportOnlineTraded(string result,
            string tradedRemark, string me, string noteId, bool isCheck)
        {
            var operateReconsignmentNote = new galdalor.Client.BLL.Operate.OperateReconsignmentNote();
            // The lambda captures isCheck so the completion path knows which choice was sent; it
            // ignores the event's second argument and runs the bool-taking overload inside
            // SafeAction.
            operateReconsignmentNote.OnModifyReconsignmentNoteForTransportOnlineTraded += (x, y) => SafeAction(() => ReconsignmentNoteClientOnOnModifyReconsignmentNoteForTransportOnlineTraded(isCheck, x));
            HJDFFYjD4Og.Enabled = false;
            // Convert.ToInt32 sends the flag as a number: true becomes 1, false becomes 0.
            operateReconsignmentNote.ModifyReconsignmentNoteForTransportOnlineTraded(result, tradedRemark, Convert.ToInt32(isCheck), me, noteId);
        }

        /// <summary>
        /// Same request pattern for the transport delivery step, sending contact name and phone; it
        /// disables HJDFFYjD4Og, the button the traded step also uses, rather than T0rFKfMIEXG.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OperateReconsignmentNoteOnOnModifyReconsignmentNoteForTransportOnlineDelivery(string result, string contact,
            string contactPhone, string noteId)
        {
            galdalor.Client.BLL.Operate.OperateReconsignmentNote operateReconsignmentNote = new galdalor.Client.BLL.Operate.OperateReconsignmentNote();
            operateReconsignmentNote.OnModifyReconsignmentNoteForTransportOnlineDelivery += operateReconsignmentNote_OnModifyReconsignmentNoteForTransportOnlineDelivery;
            HJDFFYjD4Og.Enabled = false;
            operateReconsignmentNote.ModifyReconsignmentNoteForTransportOnlineDelivery(result, contact, contactPhone, noteId);
        }

        /// <summary>
        /// Distribution counterpart of the transport appointment: same arguments, and it disables
        /// the same T0rFKfMIEXG button.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReconsignmentNoteClientOnOnModifyReconsignmentNoteForDistributionOnlineAppointment(string result,
           decimal? planReconsignmentFee, string me, string noteId)
        {
            galdalor.Client.BLL.Operate.OperateReconsignmentNote operateReconsignmentNote = new galdalor.Client.BLL.Operate.OperateReconsignmentNote();
            operateReconsignmentNote.OnModifyReconsignmentNoteForDistributionOnlineAppointment += operateReconsignmentNote_OnModifyReconsignmentNoteForDistributionOnlineAppointment;
            T0rFKfMIEXG.Enabled = false;
            operateReconsignmentNote.ModifyReconsignmentNoteForDistributionOnlineAppointment(result, planReconsignmentFee, me, noteId);
        }

        /// <summary>
        /// Distribution traded step; unlike the transport version it sends contact details and no
        /// check flag, and reports back through a named handler instead of a lambda.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReconsignmentNoteClientOnOnModifyReconsignmentNoteForDistributionOnlineTraded(string result, string contact,
            string contactPhone, string noteId)
        {
            galdalor.Client.BLL.Operate.OperateReconsignmentNote operateReconsignmentNote = new galdalor.Client.BLL.Operate.OperateReconsignmentNote();
            operateReconsignmentNote.OnModifyReconsignmentNoteForDistributionOnlineTraded += operateReconsignmentNote_OnModifyReconsignmentNoteForDistributionOnlineTraded;
            HJDFFYjD4Og.Enabled = false;
            operateReconsignmentNote.ModifyReconsignmentNoteForDistributionOnlineTraded(result, contact, contactPhone, noteId);
        }

        /// <summary>
        /// Distribution delivery step, same shape as the transport delivery request and likewise
        /// disabling HJDFFYjD4Og.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReconsignmentNoteClientOnOnModifyReconsignmentNoteForDistributionOnlineDelivery(string result, string contact,
            string contactPhone, string noteId)
        {
            galdalor.Client.BLL.Operate.OperateReconsignmentNote operateReconsignmentNote = new galdalor.Client.BLL.Operate.OperateReconsignmentNote();
            operateReconsignmentNote.OnModifyReconsignmentNoteForDistributionOnlineDelivery += operateReconsignmentNote_OnModifyReconsignmentNoteForDistributionOnlineDelivery;
            HJDFFYjD4Og.Enabled = false;
            operateReconsignmentNote.ModifyReconsignmentNoteForDistributionOnlineDelivery(result, contact, contactPhone, noteId);
        }
        #endregion

        #region 委托单查询
        /// <summary>
        /// Switches on the loading indicator of hrHFF5ofGjp, then requests the note by id with a
        /// fixed second argument of 1; this method never clears IsShowLoading.
        /// </summary>
        [MethodImpl( MethodImplOptions.NoInlining)]
        private void GetPickUpConsignmentNote(string consignmentNoteId)
        {
            //正在加载
            hrHFF5ofGjp.IsShowLoading = true;
            //获取委托单数据
            galdalor.Client.BLL.Operate.OperateConsignmentNotes operateConsignmentNotes = new galdalor.Client.BLL.Operate.OperateConsignmentNotes();
            operateConsignmentNotes.OnGetAppConsignmentNote += OperateConsignmentNotesOnOnGetAppConsignmentNote;
            operateConsignmentNotes.GetAppConsignmentNote(consignmentNoteId, 1);
        }
        #endregion

        #region 委托单回写记录
        /// <summary>
        /// Queries the write-back records for either the distribution or the transport leg, taking
        /// the number and company id from the stored CZEFKnPsk67.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetConsignmentNoteAndChange(Boolean isDistribute)
        {
            // Without stored pick-up data there is nothing to query, so the call is skipped and no
            // loading indicator appears.
            if (null == CZEFKnPsk67)
            {
                return;
            }
            string number = string.Empty;
            // The initial 0 is overwritten in both branches, so the null test below checks the
            // DTO's own company id.
            Nullable<int> companyId = 0;
            if (isDistribute)
            {
                number = CZEFKnPsk67.DistributeConsignmentNumber;
                companyId = CZEFKnPsk67.ArrivalCompanyUserId;
            }
            else
            {
                number = CZEFKnPsk67.TransportConsignmentNumber;
                companyId = CZEFKnPsk67.TransportCompanyUserId;
            }
            // An empty number or missing company id ends the call before the loading indicator is
            // switched on, so a skipped query leaves the view unchanged.
            if (string.IsNullOrEmpty(number) || companyId == null)
            {
                return;
            }
            //正在加载
            hrHFF5ofGjp.IsShowLoading = true;
            //获取委托单回写记录
            galdalor.Client.BLL.Operate.OperateConsignmentNotes operateConsignmentNotes = new galdalor.Client.BLL.Operate.OperateConsignmentNotes();
            // isDistribute is captured so the completion handler knows which leg the returned
            // records belong to; the event arguments are ignored.
            operateConsignmentNotes.OnGetConsignmentNoteAndChangeCompelete += (x, y) => SafeAction(()=>OperateConsignmentNotesOnOnGetConsignmentNoteAndChangeCompelete(isDistribute));
            // The second argument is always an empty string; only the number and company id vary.
            operateConsignmentNotes.GetConsignmentNoteAndChange(number,string.Empty,companyId);
        }
        #endregion

        #region 通过Id查询单票信息
        /// <summary>
        /// 通过Id查询单票信息
        /// </summary>
        /// <param name="id"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetConsignmentById(string id)
        {
            // A null or empty id does nothing; unlike the other queries this one does not switch
            // on the loading indicator.
            if (!string.IsNullOrEmpty(id))
            {
                //显示委托单的数据
                galdalor.Client.BLL.Operate.OperateConsignmentNotes operateConsignmentNotes = new galdalor.Client.BLL.Operate.OperateConsignmentNotes();
                operateConsignmentNotes.OnGetConsignmentNoteByIdCompelete += OperateConsignmentNotesOnOnGetConsignmentNoteByIdCompelete;
                operateConsignmentNotes.GetConsignmentNoteById(id);
            }
        }
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // PNAFK7nQ0XL is released only on an explicit dispose, not from a finalizer path, and
            // only if it exists.
            if (disposing && (PNAFK7nQ0XL != null))
            {
                PNAFK7nQ0XL.Dispose();
            }
            // The base call runs in every case so the control's own resources are released too.
            base.Dispose(disposing);
        }

        #region 填充控件数据
        /// <summary>
        /// 填充控件数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetControlsData(ConsignmentNoteDTO consignmentNoteDto, PickUpReconsignmentDTO pickUpReconsignmentDto,
            ReconsignmentNoteDTO outsourcingNoteDto,
            ReconsignmentNoteDTO reconsignmentNoteDto)
        {
            //填充数据
            DOUFKjnGJRP = consignmentNoteDto;
            // All four DTO fields are assigned before the null check, so a null consignment
            // replaces earlier stored data while leaving the displayed controls as they were.
            CZEFKnPsk67 = pickUpReconsignmentDto;
            Wm6FKp43yr7 = outsourcingNoteDto;
            qXtFKEwuluR = reconsignmentNoteDto;
            // With no consignment the method stops before touching any control, and no note load
            // is triggered.
            if (null == consignmentNoteDto) return;
            // Fills the shared consignment header first; the loop below then hides every
            // ClickChangedLabel in kGvFKmmwjK5, so only labels turned on later stay visible.
            this.JEVFKHPRAHG.FillData(consignmentNoteDto, EnumNoteType.Consignment);
            //清理控件
            foreach (ClickChangedLabel label in this.kGvFKmmwjK5.Controls.OfType<ClickChangedLabel>())
                label.Visible = false;
            // With no pick-up data all step labels stay hidden and nothing is selected or loaded.
            if (null != pickUpReconsignmentDto)
            {
                // lb ends as the label of the furthest step reached; each later passing condition
                // overwrites it, and it stays null if the branch's note DTO is null.
                ClickChangedLabel lb = null;
                // True shows yKhFTtOVccH and fills the panel from outsourcingNoteDto; false hides
                // it, shows the other three panels and fills from reconsignmentNoteDto.
                if (aFgFKMhEIxt)
                {
                    yKhFTtOVccH.Visible = true;
                    MEuFTKKdO15.Visible = Ey5FTcjSOBb.Visible = ud9FTwIMod4.Visible = false;
                    // 接货分公司的数据
                    if (null != outsourcingNoteDto)
                    {
                        if (null != outsourcingNoteDto.ReconsignmentNoteDetailList && outsourcingNoteDto.ReconsignmentNoteDetailList.Count > 0)
                        {
                            // The grid is rebound only when there are detail rows; an empty or
                            // null list keeps whatever DataSource it had before.
                            this.vuwFKOBiYvq.DataSource = TransformNoteList(outsourcingNoteDto, consignmentNoteDto);
                        }
                        this.s0QFFKwiwkJ.Text = string.Format("承运商:{0}", outsourcingNoteDto.CarrierPartnerName);
                        this.zIVFFBDbSPI.Text = outsourcingNoteDto.ReceiveStationName;
                        this.IrOFFsJV5Ya.Text = outsourcingNoteDto.DistributionStationName;//委托单目的站
                        this.MSbFKzyv20G.Text = string.Format("联系人：{0}  手机：{1}  座机：{2}", outsourcingNoteDto.ContactName, outsourcingNoteDto.ContactMobile, outsourcingNoteDto.ContactPhone);
                        this.vR8FK0ArXp6.Text = string.Format("目的站联系人：{0}  手机：{1}  座机：{2}", outsourcingNoteDto.DistributionContactName, outsourcingNoteDto.DistributionContactMobile, outsourcingNoteDto.DistributionContactPhone);
                        this.yYLFFclp0mM.Text = string.Format("发货人地址：{0}", outsourcingNoteDto.ContactAddress);
                        this.aUjFFt55vjk.Text = string.Format("收货人地址：{0}", outsourcingNoteDto.DistributionContactAddress);
                        this.SGnFKxAsJ5M.Text = string.Format("备注：{0}", outsourcingNoteDto.CombineRemark);
                        this.UCaFFFFZ3rG.Text = string.Format("运费：{0}", outsourcingNoteDto.PlanReconsignmentFee);

                        //说明有委托单                        
                        yekFK3f55Wf.Visible = true;
                        lb = yekFK3f55Wf;
                        // States are compared as strings: for an int-backed enum GetHashCode
                        // yields the member's value, so a member worth 3 matches the string "3".
                        // The note stays editable when no state exists yet, a refuse time is set,
                        // or the state equals Refuse.
                        if (string.IsNullOrEmpty(pickUpReconsignmentDto.TransportReconsignmentState)
                               || pickUpReconsignmentDto.TransportRefuseTime != null
                               || ReconsignmentNoteState.Refuse.GetHashCode().ToString().Equals(pickUpReconsignmentDto.TransportReconsignmentState))
                        {
                            //允许修改,委托单填写状态
                            this.UCaFFFFZ3rG.ReadOnly = false;
                            // T0rFKfMIEXG is the same button the appointment requests disable, so
                            // it is only usable while the note is editable.
                            this.T0rFKfMIEXG.Enabled = true;
                        }
                        else
                        {
                            //不允许修改
                            this.UCaFFFFZ3rG.ReadOnly = true;
                            this.T0rFKfMIEXG.Enabled = false;
                            this.UCaFFFFZ3rG.Text = string.Format("运费：{0}", outsourcingNoteDto.PlanReconsignmentFee);

                            // Later steps appear only once the carrier has produced its own note
                            // id and CompleteDeliveryTime is set; otherwise lb stays on
                            // yekFK3f55Wf.
                            if (!string.IsNullOrEmpty(pickUpReconsignmentDto.TransportConsignmentNoteId)              //接货承运商生成运单 并且 接货承运商已发运
                                && pickUpReconsignmentDto.CompleteDeliveryTime != null)
                            {
                                yt0FKWLNpZS.Visible = true;
                                // A Delivery state marks the delivery step as done: tVkFKlmM0Sp
                                // goes false and the delivery label becomes the selected one.
                                if (ReconsignmentNoteState.Delivery.GetHashCode().ToString().Equals(pickUpReconsignmentDto.TransportReconsignmentState))
                                {
                                    tVkFKlmM0Sp = false;                                               //发送交货指令的数据
                                    lb = yt0FKWLNpZS;
                                }
                                else
                                {
                                    tVkFKlmM0Sp = true;                                                //发送交货指令可点击
                                    // The final trade label appears only when the transport
                                    // consignment state is Dispatch, Arrive or Sign and the
                                    // distribution leg has not been refused.
                                    if (ConsignmentState.Dispatch.GetHashCode().ToString().Equals(pickUpReconsignmentDto.TransportConsignmentState)
                                        || ConsignmentState.Arrive.GetHashCode().ToString().Equals(pickUpReconsignmentDto.TransportConsignmentState)
                                        || ConsignmentState.Sign.GetHashCode().ToString().Equals(pickUpReconsignmentDto.TransportConsignmentState))
                                    {
                                        if (!ReconsignmentNoteState.Refuse.GetHashCode().ToString().Equals(pickUpReconsignmentDto.DistributeReconsignmentState))
                                        {
                                            q1CFFv854Rs.Visible = true;
                                            // Example: transport state Commit with consignment at
                                            // Dispatch shows both later labels and sets
                                            // o5dFKalToyF true, but lb stays on yekFK3f55Wf; any
                                            // other non-Delivery state sets it false and selects
                                            // q1CFFv854Rs.
                                            if (ReconsignmentNoteState.Commit.GetHashCode().ToString().Equals(pickUpReconsignmentDto.TransportReconsignmentState))    //委托单状态为已确认
                                            {
                                                o5dFKalToyF = true;                                      //发送交易指令
                                            }
                                            else
                                            {
                                                o5dFKalToyF = false;                                      //最终交易按钮可点击
                                                lb = q1CFFv854Rs;
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
                else
                {
                    // Distribution view: the pick-up panel is hidden and the three distribution
                    // panels shown, independent of whether reconsignmentNoteDto exists.
                    yKhFTtOVccH.Visible = false;
                    MEuFTKKdO15.Visible = Ey5FTcjSOBb.Visible = ud9FTwIMod4.Visible = true;
                    // 配送分公司的数据
                    if (null != reconsignmentNoteDto)
                    {
                        if (null != reconsignmentNoteDto.ReconsignmentNoteDetailList && reconsignmentNoteDto.ReconsignmentNoteDetailList.Count > 0)
                        {
                            this.Q08FF8dEXwV.DataSource = TransformNoteList(reconsignmentNoteDto, consignmentNoteDto);
                        }
                        this.cUtFFhDWUSq.Text = string.Format("承运商:{0}\n目的网点：{1}",
                            reconsignmentNoteDto.CarrierPartnerName, reconsignmentNoteDto.ReceiveStationName);
                        this.nrPFF6GMp34.Text = string.Format("联系人：{0}  手机：{1}  座机：{2}", reconsignmentNoteDto.ContactName
                            , reconsignmentNoteDto.ContactMobile, reconsignmentNoteDto.ContactPhone);
                        this.lI5FFR0Dydt.Text = string.Format("发货人地址：{0}", reconsignmentNoteDto.ContactAddress);
                        this.eU0FFLTDMrP.Text = string.Format("目的分公司：{0}",
                            reconsignmentNoteDto.DistributionCompanyName);
                        this.KoRFFJ4HVJv.Text = string.Format("目的站联系人：{0}  手机：{1}  座机：{2}", reconsignmentNoteDto.DistributionContactName
                            , reconsignmentNoteDto.DistributionContactMobile, reconsignmentNoteDto.DistributionContactPhone);
                        this.lEJFFk6lnro.Text = string.Format("收货人地址：{0}", reconsignmentNoteDto.DistributionContactAddress);
                        // These three lines read consignmentNoteDto, not the reconsignment note,
                        // so they always show the original consignment's people and address.
                        this.d8xFFo4pORC.Text = string.Format("发货人：{0}", consignmentNoteDto.ConsigneeName);
                        this.A2sFFQLeGyk.Text = string.Format("联系人：{0}  手机：{1}  座机：{2}", consignmentNoteDto.ContactName
                            , consignmentNoteDto.ContactMobile, consignmentNoteDto.ContactPhone);
                        this.Ux5FFqyC1tQ.Text = string.Format("提货人地址：{0}", consignmentNoteDto.ContactAddress);

                        //说明有委托单
                        this.YaGFFucolOg.Visible = true;
                        lb = YaGFFucolOg;

                        //是否可操作
                        if (string.IsNullOrEmpty(pickUpReconsignmentDto.DistributeReconsignmentState)
                            || ReconsignmentNoteState.Refuse.GetHashCode().ToString().Equals(pickUpReconsignmentDto.DistributeReconsignmentState))    //配送承运商接货未生成运单 或者 被拒绝
                        {
                            //允许修改,委托单填写状态
                            this.GamFFyaLpYx.ReadOnly = false;
                            this.T0rFKfMIEXG.Enabled = true;
                        }
                        else
                        {
                            //不允许修改 
                            this.GamFFyaLpYx.ReadOnly = true;
                            this.T0rFKfMIEXG.Enabled = false;
                            this.GamFFyaLpYx.Text = string.Format("运费：{0}", reconsignmentNoteDto.PlanReconsignmentFee);
                            // The "###" format turns a member worth 0 into an empty string and any
                            // other value into its digits, so a 0-valued member also matches an
                            // empty state. Progress also needs the transport leg to be in Commit.
                            if (!string.IsNullOrEmpty(pickUpReconsignmentDto.DistributeConsignmentNoteId)               //目的承运商生成运单  且   目的承运商已发运
                                && !ConsignmentState.Created.GetHashCode().ToString("###").Equals(pickUpReconsignmentDto.DistributeConsignmentState)
                                && !ConsignmentState.Accepted.GetHashCode().ToString("###").Equals(pickUpReconsignmentDto.DistributeConsignmentState)
                                && ReconsignmentNoteState.Commit.GetHashCode().ToString().Equals(pickUpReconsignmentDto.TransportReconsignmentState))
                            {
                                yt0FKWLNpZS.Visible = true;
                                //配送交易指令，配送最终交易指令
                                if (ReconsignmentNoteState.Delivery.GetHashCode().ToString().Equals(pickUpReconsignmentDto.DistributeReconsignmentState))
                                {
                                    tVkFKlmM0Sp = false;
                                    lb = yt0FKWLNpZS;
                                }
                                else
                                {
                                    tVkFKlmM0Sp = true;
                                    // q1CFFv854Rs is shown only for Dispatch, Arrive or Sign; a
                                    // Commit distribution state then sets o5dFKalToyF true and
                                    // keeps the earlier lb.
                                    if (ConsignmentState.Dispatch.GetHashCode().ToString().Equals(pickUpReconsignmentDto.DistributeConsignmentState) ||
                                        ConsignmentState.Arrive.GetHashCode().ToString().Equals(pickUpReconsignmentDto.DistributeConsignmentState) ||
                                        ConsignmentState.Sign.GetHashCode().ToString().Equals(pickUpReconsignmentDto.DistributeConsignmentState))
                                    {
                                        q1CFFv854Rs.Visible = true;
                                        if (ReconsignmentNoteState.Commit.GetHashCode().ToString().Equals(
                                            pickUpReconsignmentDto.DistributeReconsignmentState))
                                        {
                                            o5dFKalToyF = true;
                                        }
                                        else
                                        {
                                            o5dFKalToyF = false;
                                            lb = q1CFFv854Rs;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // 根据选中的对象指向强制指向对应的事件
                if (null != lb)
                {
                    lb.OnItemClicked();
                    label1_Click(lb, null);
                }
                //    可操作时，加载委托单
                if (!sKcFKPksYCT)
                {
                    if (IsHandleCreated)
                    {
                        sKcFKPksYCT = true;
                        GetPickUpConsignmentNote(CZEFKnPsk67.ConsignmentNoteId);
                    }
                    else
                    {
                        // Before the handle exists the load is postponed to the first idle pass,
                        // and the flag stays false until then.
                        global::System.Windows.Forms.Application.Idle += UCOutsoucingOnLine_Idle;
                    }
                }
            }
        }
        /// <summary>
        /// Runs once per subscription: it unsubscribes itself first, then reads CZEFKnPsk67 at idle
        /// time, so it loads whatever pick-up data is stored by then.
        /// </summary>
        [MethodImpl( MethodImplOptions.NoInlining)]
        private void UCOutsoucingOnLine_Idle(object sender, EventArgs e)
        {
            global::System.Windows.Forms.Application.Idle -= UCOutsoucingOnLine_Idle;
            // If the stored pick-up data has been cleared meanwhile, the flag stays false and a
            // later SetControlsData can still start the load.
            if (null == CZEFKnPsk67) return;
            sKcFKPksYCT = true;
            GetPickUpConsignmentNote(CZEFKnPsk67.ConsignmentNoteId);
        }
        #endregion
    }
}
