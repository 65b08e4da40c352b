/*
 * Handles the replies to the billing screen's asynchronous requests. Most methods take a CMessage
 * where a Resut of 200 marks success and ContactObj carries the payload, and they then update
 * controls and the screen's shared fields. Print replies re-enable the print buttons. Save and
 * auto-add replies re-enable the bill button, may record the returned note in
 * currentConsignmentNote, and then print, show the saved note or reset the form, depending on
 * isPrintLabelAfterSave, isSaveAfterInsurance and isFormalModify. List replies become drop-down
 * item controls, and the transport-carrier reply chains the arrival-carrier request. Failures go
 * to DataProcessing.ShowErrorTips.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using ee56ControlLib;

using EvveRel.Application.MainBoundedContext.DTO;

using CooperationType = EvveRel.Application.MainBoundedContext.DTO.StateEnum.CooperationType;
using CustomerType = EvveRel.Application.MainBoundedContext.DTO.StateEnum.CustomerType;

namespace evverel
{
    /// <summary>
    /// 货票开单界面
    /// </summary>
    public partial class UCBilling : UCContentControl
    {
        private void PrintCallBack(CMessage a)
        {
            // The print controls are re-enabled before the result is checked, so they become
            // usable again whether the print succeeded or failed. GngcHvpdHQC may not exist, hence
            // the null check.
            this.OnycmkZ88eu.Enabled = this.btnPrintNote.Enabled = true;
            if (this.GngcHvpdHQC != null)
            {
                this.GngcHvpdHQC.Enabled = true;
            }

            ShowErrorIfFailed(a);
        }

        private void PrintLabelCallBack(CMessage a)
        {
            // Same re-enable and error report as PrintCallBack, for the label print reply.
            this.OnycmkZ88eu.Enabled = this.btnPrintNote.Enabled = true;
            if (this.GngcHvpdHQC != null)
            {
                this.GngcHvpdHQC.Enabled = true;
            }
          
            ShowErrorIfFailed(a);
        }

        /// <summary>
        /// 服务器返回信息
        /// </summary>
        /// <param name="a"></param>
        private void PrintNoteCallBack(CMessage a)
        {
            // Same re-enable and error report as the other print replies. This one also wires an
            // extra handler afterwards.
            this.OnycmkZ88eu.Enabled = this.btnPrintNote.Enabled = true;
            if (this.GngcHvpdHQC != null)
            {
                this.GngcHvpdHQC.Enabled = true;
            }

            ShowErrorIfFailed(a);
            // After the note print reply, entering txtDestination also raises BTN_Save_Enter.
            this.txtDestination.Enter += new EventHandler(BTN_Save_Enter);

        }

        /// <summary>
        /// 获取单号后进行下一步操作
        /// </summary>
        /// <param name="a"></param>
        private void GetWxQRCodeCallBack(CMessage a)
        {
            // Success needs both code 200 and a payload. Otherwise the error is shown only when
            // the parent is alive and this control is at child index 0, the front of its parent's
            // z-order. A hidden or closing screen therefore shows no message.
            if (a.Resut == 200 && a.ContactObj != null)       //200表示查询成功
            {
                // M5TcHAY80BM is cleared on any successful reply, even when the returned text
                // turns out to be empty.
                this.M5TcHAY80BM = false;

                string str = a.ContactObj.ToString();
                if (str != null && str.Length > 0)
                {

                    // The number is applied only while no saved note exists, meaning no note or a
                    // blank ConsignmentNoteId. A reply that arrives after a save does not
                    // overwrite that note's number.
                    if (this.currentConsignmentNote == null || string.IsNullOrWhiteSpace(this.currentConsignmentNote.ConsignmentNoteId))
                    {
                        // With chbSelfId checked, the user's typed text stays in WwdcH4cLVuV, but
                        // Tag below still receives the server number.
                        if (!this.chbSelfId.Checked)
                        {
                            this.WwdcH4cLVuV.Text = str;
                        }
                            this.WwdcH4cLVuV.Tag = str;
                             
                            // The suffix box gets the last five characters, so str must hold at
                            // least five. For example, "AB123456789" gives "56789".
                            this.txtNoteNumberSuffix.Text = str.Substring(str.Length - 5);
                           
                        this.Y7XcHlQ5SuW = false;
                    }

                    if (this.openFromPage == StationCentreOrderPageConst.CarStockListOpenFormPhoto && !this.isPhotoConsignorFocused)
                    {
                        // The flag is set before the call, so FocusConsignor runs at most once while
                        // isPhotoConsignorFocused stays true, even if more number replies arrive.
                        this.isPhotoConsignorFocused = true;
                        FocusConsignor();
                    }

                }
            }
            else if (this.Parent != null && !this.Parent.Disposing && !this.Parent.IsDisposed && this.Parent.Controls.GetChildIndex(this) == 0)
            {
                DataProcessing.ShowErrorTips(ShiCiDealErrorMsgList.ErrorGetWx, a.BussinessType, a.Resut, null);
            }
        }

        /// <summary>
        /// 获取文本信息回调，显示到多行文本框
        /// </summary>
        /// <param name="a"></param>
        private void GetWxBarCodeCallBack(CMessage a)
        {
            // ContactObj is read as the string text for tr6cHW1Dqy7. Failures use the same
            // front-control guard as GetWxQRCodeCallBack.
            if (a.Resut == 200)
            {
                this.tr6cHW1Dqy7.Text = (string)a.ContactObj;
            }
            else
            {
                if (this.Parent != null && !this.Parent.Disposing && !this.Parent.IsDisposed && this.Parent.Controls.GetChildIndex(this) == 0)
                {
                    DataProcessing.ShowErrorTips(ShiCiDealErrorMsgList.ErrorGetWx, a.BussinessType, a.Resut, null);
                }
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="a"></param>
        private void SaveCallBack(CMessage a)
        {
            if (a.Resut == 200)    
            { 
                // The payload is an array. Element 0 is the station list and element 1 is a list
                // of state strings, and both are handed together to setArriveOutletsList. A
                // wrongly typed element becomes null through the as casts.
                object[] arry = a.ContactObj as object[];
                this.listArrivalStation = arry[0] as List<StationDTO>;
                this.listArrivalStationState = arry[1] as List<string>;
                setArriveOutletsList(this.listArrivalStation, this.listArrivalStationState);
            }
            else
            {
                DataProcessing.ShowErrorTips(a.ErrorTips, a.BussinessType, a.Resut, a.ContactMsg);
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="a"></param>
        private void UpdateCallBack(CMessage a)
        {
            if (a.Resut == 200)
            {
                // The as cast leaves currentConsignmentNote null when the payload is not a
                // ConsignmentNoteDTO. ShowSavedNote then works with that value.
                this.currentConsignmentNote = a.ContactObj as ConsignmentNoteDTO;

                ShowSavedNote();
                // The follow-up step runs only while isSaveAfterInsurance is set.
                if (this.isSaveAfterInsurance)
                {
                    PrintAfterInsuredSave();
                }
            }
            else
            {
                // Unlike the add replies, this error report passes no ContactMsg.
                DataProcessing.ShowErrorTips(a.ErrorTips, a.BussinessType, a.Resut);
            }


        }

        /// <summary>
        /// 修改时登记货品信息成功回调
        /// </summary>
        /// <param name="a"></param>
        private void UpdateGoodsCallBack(CMessage a)
        {
            if (a.Resut == 200)
            {
                // A failed reply, or a payload that is not a GoodsDTO, changes nothing and shows
                // no message.
                GoodsDTO itemBack = a.ContactObj as GoodsDTO;
                if (itemBack != null)
                {
                    // Every GoodsListItem in panelGoodsList takes the returned goods name, and
                    // other control types are skipped.
                    foreach (Control c in this.panelGoodsList.Controls)
                    {
                        if (c.GetType() == typeof(GoodsListItem))
                        {
                            GoodsListItem temp = c as GoodsListItem;
                            temp.GoodsName = itemBack.GoodsName;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 货票添加，保存成功后回调
        /// </summary>
        /// <param name="a"></param>
        private void ConsignmentNoteCallBack(CMessage a)
        {
            // Re-enabled first, so the bill button is usable again after every reply, success or
            // failure.
            this.btnSingleBill.Enabled = true;

            // The note is taken from the reply before the result code is checked, so a failed
            // reply that still carries one also replaces currentConsignmentNote. The 405 message below reads
            // its number.
            object[] obj = a.ContactObj as object[];
            // Element 1 of the array holds the note. A shorter array or another payload keeps the
            // previous note.
            if (obj != null && obj.Length > 1)
            {
                this.currentConsignmentNote = obj[1] as ConsignmentNoteDTO;
            }
          
            if (a.Resut == 200)
            {
                if (this.isPrintLabelAfterSave)
                {
                     PrintLabelAfterSave();
                }

                // isNoteSaved is set before the branches below. With isFormalModify set and
                // isSaveAfterInsurance clear, nothing further happens and the form keeps the saved
                // data.
                this.isNoteSaved = true;
                if (this.isSaveAfterInsurance)
                {
                    ShowSavedNote();
                    PrintAfterInsuredSave();
                }
                else if (!this.isFormalModify)
                {
                    // Order matters here. The last arrival station is stored before
                    // ClearConsignmentNoteData empties the form. PrepareNextBill(true) then
                    // readies the next bill, and the WorkForm's GetTodayConsignmentNoteNumber is
                    // called last.
                    SaveLastArrivalStation();
                    SetReadOnlyState(false);
                    ClearConsignmentNoteData();
                    PrepareNextBill(true);
                    if (this.ParentForm != null)
                    {
                        (this.ParentForm as WorkForm).GetTodayConsignmentNoteNumber();
                    }
                }
            }
            else
            {
                // Any failure clears isSaveAfterInsurance, so the follow-up steps gated on it do not run
                // for the next successful reply unless it is set again.
                this.isSaveAfterInsurance = false;
                //在打印过程中触发开单
                if (a.Resut == 405)
                {
                    // This is the fallback text when no note number is known. The longer message
                    // uses the number from currentConsignmentNote, which the array step above may
                    // just have replaced.
                    string returnMsg = string.Format("当前客户端数据错误，请关闭窗口重新启动系统开单{0}", System.Environment.NewLine);
                    if (this.currentConsignmentNote != null && !string.IsNullOrEmpty(this.currentConsignmentNote.ConsignmentNoteNumber))
                    {
                        returnMsg = string.Format("{0}在打印过程中被刷新，将运单号顺延至{1}录入{0}运单号已自动刷新，请重新核对单号！{0}", this.currentConsignmentNote.ConsignmentNoteNumber, System.Environment.NewLine);
                    }
                    DataProcessing.ShowErrorTips(returnMsg, a.BussinessType, a.Resut);
                    return;
                }

                // Code 0 shows ErrorTips without ContactMsg; every other code also passes
                // ContactMsg.
                if (a.Resut == 0)
                {
                    DataProcessing.ShowErrorTips(a.ErrorTips, a.BussinessType, a.Resut);
                    return;
                }

                DataProcessing.ShowErrorTips(a.ErrorTips, a.BussinessType, a.Resut, a.ContactMsg);
            }
        }

        /// <summary>
        /// 自动添加货票回调
        /// </summary>
        /// <param name="a"></param>
        private void AutoAddInfoBack(CMessage a)
        {
            // Same reset of the bill button as ConsignmentNoteCallBack. This reply does not read a
            // note from ContactObj, so currentConsignmentNote keeps its earlier value.
            this.btnSingleBill.Enabled = true;

            if (a.Resut == 200)    //200表示添加成功
            {
                // PrintLabelAfterSave runs here when isPrintLabelAfterSave is set, and again in the else branch
                // below, so on that path it runs twice.
                if (this.isPrintLabelAfterSave)
                {
                    PrintLabelAfterSave();
                }
                this.isNoteSaved = true;
                // With isSaveAfterInsurance set, one call shows the saved note and prints. There
                // is no isFormalModify branch here, so every other success resets the form.
                if (this.isSaveAfterInsurance)
                {
                    ShowSavedNoteAndPrint();
                }
                else
                {
                    if (this.isPrintLabelAfterSave)
                    {
                        PrintLabelAfterSave();
                    }
                    SaveLastArrivalStation();
                    SetReadOnlyState(false);
                    ClearConsignmentNoteData();
                    // Unlike ConsignmentNoteCallBack, this path calls PrepareNextBill(false), then
                    // requests a fresh number through GetConsignmentNoteNumber and resets the
                    // delivery way with SetDeliveryWay(false, false).
                    PrepareNextBill(false);
                    GetConsignmentNoteNumber();
                    SetDeliveryWay(false, false);
                    // Restores the button row to fixed positions: bill at 935 with width 50, print
                    // note at 846, print label at 757, so the three lefts sit 89 pixels apart.
                    this.btnSingleBill.Text = TextManager.Read("UCB_05");
                    this.btnSingleBill.Left = 935;
                    this.btnSingleBill.Width = 50;

                    this.btnPrintNote.Left = 846;
                    this.btnPrintLabel.Left = 757;
                    if (this.ParentForm != null)
                    {
                        (this.ParentForm as WorkForm).GetTodayConsignmentNoteNumber();
                    }
                }
            }
            else
            {
                // Failure handling matches ConsignmentNoteCallBack, plus a 503 case. The 405 text
                // uses whatever currentConsignmentNote already held.
                this.isSaveAfterInsurance = false;
                //在打印过程中触发开单
                if (a.Resut == 405)
                {
                    string returnMsg = string.Format("当前客户端数据错误，请关闭窗口重新启动系统开单{0}", System.Environment.NewLine);
                    if (this.currentConsignmentNote != null && !string.IsNullOrEmpty(this.currentConsignmentNote.ConsignmentNoteNumber))
                    {
                        returnMsg = string.Format("{0}在打印过程中被刷新，将运单号顺延{0}运单号已自动刷新！{0}", this.currentConsignmentNote.ConsignmentNoteNumber, System.Environment.NewLine);
                    }
                    DataProcessing.ShowErrorTips(returnMsg, a.BussinessType, a.Resut);
                    return;
                }

                // A 503 shows a fixed service-unavailable message in place of ErrorTips.
                if (a.Resut == 503)
                {
                    DataProcessing.ShowErrorTips("服务暂时不可用，请稍后重试", a.BussinessType, a.Resut);
                    return;
                }
                if (a.Resut == 0)
                {
                    DataProcessing.ShowErrorTips(a.ErrorTips, a.BussinessType, a.Resut);
                    return;
                }

                DataProcessing.ShowErrorTips(a.ErrorTips, a.BussinessType, a.Resut, a.ContactMsg);

            }
        }

        /// <summary>
        /// 提货单号列表回调
        /// </summary>
        /// <param name="a"></param>
        private void CalcContainerCallBack(CMessage a)
        {
            if (a.Resut == 200)
            {
                // A null or empty list leaves the existing items of txtStartOutlets untouched and
                // shows nothing.
                List<string> pickupGoodsNumber = a.ContactObj as List<string>;

                if (pickupGoodsNumber != null && pickupGoodsNumber.Count > 0)
                {
                    List<Control> clist = new List<Control>();

                    for (int i = 0; i < pickupGoodsNumber.Count; i++)
                    {
                        // Each pickup number becomes one 100-pixel item whose remove event goes to
                        // waySearchTextBox_DeleteTransfer.
                        DropDownItemControl item = new DropDownItemControl();
                        item.ItemText = pickupGoodsNumber[i];
                        item.Width = 100;
                        item.onRemoveItem += new EventHandler(waySearchTextBox_DeleteTransfer);

                        clist.Add(item);
                    }
                    this.txtStartOutlets.ControlList = clist;

                    // The drop-down is opened only when IsAuto is false; otherwise the items are
                    // just stored.
                    if (!this.txtStartOutlets.IsAuto)
                        this.txtStartOutlets.dropDownShow();
                }
            }
            else
            {
                DataProcessing.ShowErrorTips(a.ErrorTips, a.BussinessType, a.Resut, a.ContactMsg);
            }
        }

        /// <summary>
        /// 验证信息是否完整回调
        /// </summary>
        /// <param name="a"></param>
        private static void OnOrderCheckCallBack(CMessage a)
        {
            // Only failures are reported; a successful check needs no further action here.
            if (a.Resut != 200)
            {
                DataProcessing.ShowErrorTips(a.ErrorTips, a.BussinessType, a.Resut);
            }
        }

        /// <summary>
        /// 上传图像回调
        /// </summary>
        /// <param name="a"></param>
        private static void SaveImageBack(CMessage a)
        {

            // A successful upload is silent; only a failure shows ErrorTips with ContactMsg.
            if (a.Resut != 200)
            {
                DataProcessing.ShowErrorTips(a.ErrorTips, a.BussinessType, a.Resut, a.ContactMsg);
            }

        }

        /// <summary>
        /// 扫描物揽货单，初始化开单界面回调
        /// </summary>
        /// <param name="a"></param>
        private static void GetPickOrderByScanCallBack(CMessage a)
        {

            // Same failure-only reporting as SaveImageBack, for the scan reply.
            if (a.Resut != 200)
            {
                DataProcessing.ShowErrorTips(a.ErrorTips, a.BussinessType, a.Resut, a.ContactMsg);
            }
        }

        /// <summary>
        /// Orders detail DTOs by ConsignmentNoteDetailId with string.Compare, which is
        /// culture-sensitive and sorts a null id before any non-null one. Its signature fits
        /// Comparison&lt;ConsignmentNoteDetailDTO&gt;.
        /// </summary>
        private static int CompareDetailId(ConsignmentNoteDetailDTO a, ConsignmentNoteDetailDTO b)
        {
            return string.Compare(a.ConsignmentNoteDetailId, b.ConsignmentNoteDetailId);
        }

        /// <summary>
        /// 转运地获取回调
        /// </summary>
        /// <param name="a"></param>
        private void OnTransGetStation(CMessage a, List<TransportAreaDTO> dtos)
        {
            if (a.Resut == 200)
            {
                if (dtos != null && dtos.Count > 0)
                {
                    // The open drop-down is closed before its items are replaced. It is reopened
                    // only if txtDestination is still the ActiveControl, so a late reply does not
                    // pop up a list after focus has moved on.
                    this.txtDestination.dropDownClose();

                    List<Control> clist = new List<Control>();

                    for (int i = 0; i < dtos.Count; i++)
                    {
                        DropDownItemControl item = new DropDownItemControl();
                        // Each item carries the TransportAreaId as DtoId and the AreaName as its
                        // text, 90 pixels wide. Removal is routed to
                        // searchTextBox_DeleteDestinationTransfer.
                        item.DtoId = dtos[i].TransportAreaId;
                        item.ItemText = dtos[i].AreaName;
                        item.Width = 90;
                        item.onRemoveItem += new EventHandler(searchTextBox_DeleteDestinationTransfer);

                        clist.Add(item);
                    }
                    this.txtDestination.ControlList = clist;

                    if (this.ActiveControl == this.txtDestination)
                        this.txtDestination.dropDownShow();
                }
            }
            else
            {
                DataProcessing.ShowErrorTips(a.ErrorTips, a.BussinessType, a.Resut, a.ContactMsg);
            }
        }

        /// <summary>
        /// 转运地获取回调
        /// </summary>
        /// <param name="a"></param>
        private void OnTransGetDetailStation(CMessage a, List<TransportAreaDTO> dtos)
        {
            // Same handling as OnTransGetStation, and it fills the same txtDestination list.
            if (a.Resut == 200)
            {
                if (dtos != null && dtos.Count > 0)
                {
                    this.txtDestination.dropDownClose();

                    List<Control> clist = new List<Control>();

                    for (int i = 0; i < dtos.Count; i++)
                    {
                        DropDownItemControl item = new DropDownItemControl();
                        item.DtoId = dtos[i].TransportAreaId;
                        item.ItemText = dtos[i].AreaName;
                        item.Width = 90;
                        item.onRemoveItem += new EventHandler(searchTextBox_DeleteDestinationTransfer);

                        clist.Add(item);
                    }
                    this.txtDestination.ControlList = clist;

                    if (this.ActiveControl == this.txtDestination)
                        this.txtDestination.dropDownShow();
                }
            }
            else
            {
                DataProcessing.ShowErrorTips(a.ErrorTips, a.BussinessType, a.Resut, a.ContactMsg);
            }
        }

        /// <summary>
        /// Same ordering as CompareDetailId, by ConsignmentNoteDetailId.
        /// </summary>
        private static int CompareDetailIdForAdd(ConsignmentNoteDetailDTO a, ConsignmentNoteDetailDTO b)
        {
            return string.Compare(a.ConsignmentNoteDetailId, b.ConsignmentNoteDetailId);
        }

        /// <summary>
        /// Same ordering as CompareDetailId, by ConsignmentNoteDetailId.
        /// </summary>
        private static int CompareDetailIdForUpdate(ConsignmentNoteDetailDTO a, ConsignmentNoteDetailDTO b)
        {
            return string.Compare(a.ConsignmentNoteDetailId, b.ConsignmentNoteDetailId);
        }

        /// <summary>
        /// Same ordering as CompareDetailId, by ConsignmentNoteDetailId.
        /// </summary>
        private static int CompareDetailIdForPrint(ConsignmentNoteDetailDTO a, ConsignmentNoteDetailDTO b)
        {
            return string.Compare(a.ConsignmentNoteDetailId, b.ConsignmentNoteDetailId);
        }

        /// <summary>
        /// 校验回调，成功时在单号框上方显示提示框
        /// </summary>
        /// <param name="a"></param>
        private void IsAudioCallBack(CMessage a)
        {
            // A reply whose ContactObj is not a bool counts as a false answer.
            bool ttTrue = a.ContactObj is bool && (bool)a.ContactObj;

            // The tip is shown only for code 200 together with a true payload.
            if (a.Resut == 200 && ttTrue != false)
            {
                if (this.numberTipDropDown != null)
                {
                    // The y offset is minus the tip's own height, which places it directly above
                    // WwdcH4cLVuV, left-aligned. For example, a 40-pixel-high tip is shown at y =
                    // -40.
                    this.numberTipDropDown.Show(this.WwdcH4cLVuV, 0, -this.numberTipDropDown.Height);
                }
            }
            else
            {
                // Any failure or false answer goes to SetNumberTip(false, true) instead.
                SetNumberTip(false, true);
            }
        }

        /// <summary>
        /// 合作单位回调
        /// </summary>
        /// <param name="isSuccessful"></param>
        /// <param name="msg"></param>
        /// <param name="list"></param>
        /// <param name="cooperationType"></param>
        private void CooperationCarrierCallback(bool isSuccessful, CMessage msg, List<CooperationCarrierDTO> list, string cooperationType)
        {
            if (isSuccessful)
            {
                // A null or empty list changes nothing. No items or stored list are set, and for
                // the transport type no arrival request is made.
                if (list != null && list.Count > 0)
                {
                    Dictionary<int, string> dict = new Dictionary<int, string>();

                    // Keyed by CooperationCompanyUserId. Entries with a null id are dropped, and
                    // for a repeated id the first company name is kept.
                    foreach (CooperationCarrierDTO dto in list)
                    {
                        if (dto.CooperationCompanyUserId != null)
                        {
                            if (!dict.ContainsKey(dto.CooperationCompanyUserId.Value))
                                dict.Add(dto.CooperationCompanyUserId.Value, dto.CooperationCompanyName);
                        }
                    }

                    List<Control> clist = new List<Control>();
                    foreach (var item in dict)
                    {
                        Label control = new Label();
                        control.Text = item.Value;
                        control.Tag = item.Key;
                        // Labels for both drop-downs are sized from xddlArrivalCompany, 20 pixels
                        // narrower and 20 high. For example, a 200-pixel drop-down gives 180 by 20
                        // labels.
                        control.Size = new System.Drawing.Size(this.xddlArrivalCompany.Width - 20, 20);
                        control.Font = FontManager.CommonFont;
                        clist.Add(control);
                    }

                    // cooperationType arrives as text and is matched against the enum member's
                    // GetHashCode() as a string. For an int-backed enum, that is the member's
                    // numeric value.
                    if (CooperationType.Transport.GetHashCode().ToString().Equals(cooperationType))
                    {
                        // The transport list is stored before the arrival list is requested. The
                        // arrival reply then appends to this same list, so both kinds end up in
                        // listCooperationCarrier only when this reply comes first.
                        this.listCooperationCarrier = list;
                        LoadCooperationCarriers(CooperationType.ArriveTransport.GetHashCode().ToString());
                        this.xddlTransportCompany.setItems(clist);
                    }
                    else if (CooperationType.ArriveTransport.GetHashCode().ToString().Equals(cooperationType))
                    {
                        // If the transport list was never stored, the arrival list is not kept in
                        // listCooperationCarrier, but its drop-down is still filled.
                        if (this.listCooperationCarrier != null)
                        {
                            this.listCooperationCarrier.AddRange(list);
                        }
                        
                        // chbCombineNote becomes usable only after a non-empty arrival-carrier
                        // reply.
                        this.chbCombineNote.Enabled = true;

                        this.xddlArrivalCompany.setItems(clist);
                    }
                }
            }
            else
            {
                // A failure shows ErrorTips without ContactMsg, whichever carrier type was
                // requested.
                DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut);
            }
        }

        /// <summary>
        /// 客户列表
        /// </summary>
        /// <param name="isSuccessful"></param>
        /// <param name="msg"></param>
        /// <param name="dtoList"></param>
        /// <param name="customerType"></param>
        /// <param name="control"></param>
        private void CompanyCustomerListCallback(bool isSuccessful, CMessage msg, List<CompanyCustomerDTO> dtoList, CustomerType customerType, SearchTextBoxDropDown control)
        {

           
                if (isSuccessful)
                {
                    // Only ProxyCustomer and Customer store the list and set the memo display.
                    // Other types still fill the drop-down below.
                    if (CustomerType.ProxyCustomer == customerType)//代理人
                    {
                        this.listProxyCustomer = dtoList;
                        this.GetShowAndHideCompanyHaveInformationMemo(false, false);
                    }
                    else if (CustomerType.Customer == customerType)//普通客户
                    {
                        this.listCustomer = dtoList;
                        this.GetShowAndHideCompanyHaveInformationMemo(true, false);
                    }

                    // The control's drop-down is closed before its list is rebuilt.
                    control.dropDownClose();

                    List<Control> clist = new List<Control>();
                    if (dtoList != null && dtoList.Count > 0)
                    {
                        CustomerInfoDropDownItemControl item;
                        foreach (var dto in dtoList)
                        {
                            item = new CustomerInfoDropDownItemControl();
                            item.CompanyCustomerId = dto.CompanyCustomerId.ToString();
                            item.CustomerType = dto.CustomerType;
                            item.ShipperName = dto.CustomerName;
                            item.OperatorName = dto.ContactName;
                            item.Phone = dto.Phone;
                            item.MobileNumber = dto.Mobile;
                            item.Adress = dto.Address;
                            
                            item.MailBox = dto.Email;
                            item.InformationMemo = dto.InformationMemo;
                            // In the StationCentre UI, a blank planned pickup address is filled
                            // from the customer address. This writes into the DTO itself, the same
                            // object now held in listCustomer or listProxyCustomer.
                            if (this.functionUIType == EnumFunctionUIType.StationCentre && string.IsNullOrEmpty(dto.PlanPickUpAddress))
                            {
                                dto.PlanPickUpAddress = dto.Address;
                            }
                            item.PlanPickUpAddress = dto.PlanPickUpAddress;
                            item.PlanPickUpContactName = dto.PlanPickUpContactName;
                            item.PlanPickUpContactPhone = dto.PlanPickUpContactPhone;
                            item.Width = 370;
                            item.onRemoveItem += new EventHandler(searchTextBox_DeleteTransfer);

                            clist.Add(item);
                        }
                    }
                    // ControlList is replaced even with an empty list, which clears earlier items.
                    // The drop-down opens only when items exist and IsAuto is false.
                    control.ControlList = clist;
                    if (control.ControlList != null && control.ControlList.Count > 0)
                    {
                        if (!control.IsAuto)
                            control.dropDownShow();
                    }
                }
                else
                {
                    DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
                }

            
        }

        /// <summary>
        /// 客户列表
        /// </summary>
        /// <param name="isSuccessful"></param>
        /// <param name="msg"></param>
        /// <param name="dtoList"></param>
        /// <param name="customerType"></param>
        private void CompanyCustomerListCallback(bool isSuccessful, CMessage msg, List<CompanyCustomerDTO> dtoList, CustomerType customerType)
        {
           
                // Unlike the overload with a target control, this one fills dVucHGvOaNI or
                // OaEcHDwrRYx by customer type instead of opening a drop-down. It does not touch
                // the memo display and has no StationCentre pickup-address fallback.
                if (isSuccessful)
                {
                    if (CustomerType.ProxyCustomer == customerType)//代理人
                    {
                        this.listProxyCustomer = dtoList;
                    }
                    else if (CustomerType.Customer == customerType)//普通客户
                    {
                        this.listCustomer = dtoList;
                    }

                    List<Control> clist = new List<Control>();
                    if (dtoList != null && dtoList.Count > 0)
                    {
                        CustomerInfoDropDownItemControl item;
                        foreach (var dto in dtoList)
                        {
                            item = new CustomerInfoDropDownItemControl();
                            item.CompanyCustomerId = dto.CompanyCustomerId.ToString();
                            item.CustomerType = dto.CustomerType;
                            item.ShipperName = dto.CustomerName;
                            item.OperatorName = dto.ContactName;
                            item.MobileNumber = dto.Mobile;
                            item.Adress = dto.Address;
                            
                            item.MailBox = dto.Email;
                            item.Phone = dto.Phone;
                            item.PlanPickUpAddress = dto.PlanPickUpAddress;
                            item.PlanPickUpContactName = dto.PlanPickUpContactName;
                            item.PlanPickUpContactPhone = dto.PlanPickUpContactPhone;
                            item.InformationMemo = dto.InformationMemo;
                            item.Width = 370;
                            item.onRemoveItem += new EventHandler(searchTextBox_DeleteTransfer);

                            clist.Add(item);
                        }
                    }

                    // For a customer type other than the two handled ones, the built items are not
                    // assigned anywhere.
                    if (customerType == CustomerType.ProxyCustomer)
                    {
                        this.dVucHGvOaNI.ControlList = clist;                       
                        // After its list is filled, the matching mobile-number box has IsAuto set
                        // to true.
                        this.txtConsigneeMobileNo.IsAuto = true;
                    }
                    else if (customerType == CustomerType.Customer)
                    {
                        this.OaEcHDwrRYx.ControlList = clist;                        
                        this.txtDeliveryMobileNo.IsAuto = true;
                    }

                }
                else
                {
                    DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
                }

            
        }
    }
}
