/*
 * Handles the printing and billing actions of the billing control: choosing trays, saving or
 * issuing consignment notes, printing labels and second waybills, and opening print settings. The
 * save paths run the same checks in the same order: control validation first, then the self-pickup
 * number's regex match, then the operate restriction. After that, a new note with the self-id box
 * checked goes to DownBillByGoodAmount, and any other note goes to SaveOrModifyConsignmentNote.
 * The isPrintQRCode flag is shared state: the save handlers set it, and PrintSecondTab reads it
 * and clears it after one print. Every print path first checks whether a printer is set for the
 * print type, then either previews or prints directly.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using galdalor.Client.BLL.Operate;
using galdalor.Client.Model;
using ee56ControlLib;
using Gma.QrCodeNet.Encoding.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using evverel.CustomModel;
using System.Drawing.Imaging;

#endregion

namespace evverel
{
    public partial class UCBilling : UCContentControl
    {
        private void printRemoteButton1_Click(object sender, MouseEventArgs e)
        {
            // The selected transport line is kept in the dropdown's Tag; without one there is no
            // line id to pass to the tray form, so the handler stops after the tip dialog.
            CooperationCarrierDTO goodsCoopCarrierDTO = xddlTransportStation.Tag as CooperationCarrierDTO;
            if (goodsCoopCarrierDTO == null)
            {
                OperateTipForm operateTipForm = new OperateTipForm("没有运输方式", "请选择一个运输方式之后，才能录入资费。", "", false, false);
                operateTipForm.ShowDialog(this);
                return;
            }
            string noteId = string.Empty;
            string noteNum = string.Empty;
            string purchaseId = goodsCoopCarrierDTO.LineId;
            // For an unsaved note the id and number stay empty strings, so the tray form is opened
            // with no note attached.
            if (currentConsignmentNote != null)
            {
                noteId = currentConsignmentNote.ConsignmentNoteId;
                noteNum = currentConsignmentNote.ConsignmentNoteNumber;
            }
            // Trays chosen earlier are kept in ddlTray.Tag, so reopening the form starts from that
            // selection; the first time, the Tag may not hold a list, and the form then gets null.
            List<EvveRel.Application.MainBoundedContext.DTO.ConsignmentTrayDetailDTO> consignmentTrayDetailData = ddlTray.Tag as List<EvveRel.Application.MainBoundedContext.DTO.ConsignmentTrayDetailDTO>;
            TrayUseDetailForm trayDetailForm = new TrayUseDetailForm(consignmentTrayDetailData, noteId, noteNum, purchaseId);

            trayDetailForm.StartPosition = FormStartPosition.Manual;
            // Places the form so its right edge lines up with the dropdown's right edge, just
            // below it. Example: a point that maps to screen (501,301), a dropdown 200 wide and 30
            // high and a form 400 wide give (501-400+200, 301+30) = (301,331).
            Point location = ddlTray.PointToScreen(new Point(1, 1));
            location.Offset(-trayDetailForm.Width + ddlTray.Width, ddlTray.Height);
            trayDetailForm.Location = location;
            trayDetailForm.ShowDialog(this);

            // Only an OK result replaces the stored trays, the fee label and its Tag; any other
            // result leaves the earlier selection as it was.
            if (trayDetailForm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                List<EvveRel.Application.MainBoundedContext.DTO.ConsignmentTrayDetailDTO> trayDetail = trayDetailForm.ConsignmentTrayDetailData;
                ddlTray.Tag = trayDetail;
                labTrayTotalFee.Text = "总胶盘费：" + trayDetailForm.TotalTrayUseFee;
                labTrayTotalFee.Tag = trayDetailForm.TotalTrayUseFee;
                if (trayDetail != null && trayDetail.Count > 0)
                {
                    StringBuilder sbTrayNumber = new StringBuilder();
                    // Joins the tray numbers with commas and no trailing comma, e.g. T1, T2, T3
                    // give "T1,T2,T3"; an empty or null result clears the text.
                    for (int i = 0; i < trayDetail.Count; i++)
                    {
                        EvveRel.Application.MainBoundedContext.DTO.ConsignmentTrayDetailDTO detailDTO = trayDetail[i];
                        sbTrayNumber.Append(detailDTO.TrayNumber);
                        if (i != trayDetail.Count - 1)
                        {
                            sbTrayNumber.Append(",");
                        }
                    }

                    ddlTray.Text = sbTrayNumber.ToString();
                }
                else
                {
                    ddlTray.Text = "";
                }

                // The goods-list control may not exist yet, so the tray fee is pushed to it only
                // when it is present.
                if (GngcHvpdHQC != null)
                {
                    GngcHvpdHQC.TrayFee = trayDetailForm.TotalTrayUseFee;
                }
            }
        }

        /// <summary>
        /// 自自提单号事件，区分下单操作还是修改操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txbSelfPickupNumber_ControlLeave(object sender, EventArgs e)
        {
            ControlLeave();
        }

        /// <summary>
        /// Shared save path for leaving the self-pickup box and for single billing outside
        /// insert-with-params mode. Each failed check returns before anything is saved.
        /// </summary>
        private void ControlLeave()
        {
            if (!IsValidateControl())
            {
                return;
            }

            // A number that fails the box's regex is logged, and the warning label is shown and
            // brought to the front so nearby controls do not cover it.
            if (!txbSelfPickupNumber.IsRegexMatchs)
            {
                StaticDatas.EvveRelLog.ErrorFormat("反格式化自提单号{0}", txbSelfPickupNumber.Text);
                labSelfPickNumWarning.Text = "此自提单号与正则表达式不匹配";
                labSelfPickNumWarning.Visible = true;
                labSelfPickNumWarning.BringToFront();
                return;
            }
            // Hides any warning left over from an earlier failed attempt once the number matches.
            labSelfPickNumWarning.Visible = false;

            if (!CheckOperateRestriction())
            {
                return;
            }

            // Only a note with no id yet, meaning a new bill, can be created from the self-pickup
            // number, and only when the self-id box is checked. Every other case saves or updates
            // through SaveOrModifyConsignmentNote.
            if (currentConsignmentNote == null || string.IsNullOrWhiteSpace(currentConsignmentNote.ConsignmentNoteId))
            {
                if (chbSelfId.Checked)
                {
                    DownBillByGoodAmount(txbSelfPickupNumber.Text);
                    return;
                }
            }

            SaveOrModifyConsignmentNote(PassConsignee, true);
            
        }

        /// <summary>
        /// 开单按钮单击事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSingleBill_Click(object sender, EventArgs e)
        {
            if (!IsValidateControl())
            {
                return;
            }
            // Set before branching, so a bill issued from this button asks for the second label
            // unless a later dialog turns printing off.
            isPrintQRCode = true;
            // Insert-with-params mode updates the existing note as printed, and other modes take
            // the save-or-modify path.
            if (functionUIType == EnumFunctionUIType.INSERT_BILL_SHOWPRAM)
            {
                OnSingleBillClicked();
            }
            else
            {
                ControlLeave();
            }
        }

        /// <summary>
        /// Issues the bill. With PassConsignee set, the current note is rebuilt, its modify time
        /// and consignment date are cleared and its plan state is set to Printed before UpdateBill
        /// is called. Otherwise a new note is saved.
        /// </summary>
        private void OnSingleBillClicked()
        {
            if (!IsValidateControl())
            {
                return;
            }
            if (!CheckOperateRestriction()) return;

            if (PassConsignee)
            {
                var consignmentNotedto = GetConsignmentNote(currentConsignmentNote);
                consignmentNotedto.ModifyTime = null;
                consignmentNotedto.ConsignmentDate = null;
                consignmentNotedto.PlanConsignmentState = ((int)EvveRel.Application.MainBoundedContext.DTO.StateEnum.PlanConsignmentState.Printed).ToString();
                // With the confirm dialog on, the update runs only after a Yes, and the dialog's
                // print choice overrides isPrintQRCode. UpdateBill is then called with 1, while
                // the path without the dialog calls it with 0.
                if (isOpenConfirmDialog)
                {
                    // The question shows the trial or formal wording, depending on
                    // StaticDatas.ExperienceIdentification.
                    string warning = string.Format("确定{0}开单？", StaticDatas.ExperienceIdentification ? "试用" : "正式");
                    SaveConsignmentNoteForm saveCNDialog = new SaveConsignmentNoteForm(warning, "打印");
                    if (saveCNDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.Yes)
                    {
                        isPrintQRCode = saveCNDialog.IsPrint;
                        UpdateBill(consignmentNotedto, 1);
                    }
                }
                else
                {
                    UpdateBill(consignmentNotedto, 0);
                }
            }
            else
            {
                SaveConsignmentNote(true);
            }
            
        }
      
        /// <summary>
        /// 打印标签按钮单击事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bantchProcess_Click(object sender, EventArgs e)
        {
            // Labels are built from the note as it stands on screen, whether or not it has been
            // saved.
            ConsignmentNoteDTO dto = this.GetConsignmentNote(currentConsignmentNote);
            PrintLabelNumForm plForm = new PrintLabelNumForm(dto.TotalQuantity);
            plForm.StartPosition = FormStartPosition.CenterParent;
            plForm.ShowDialog(this);
            if (plForm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                List<ConsignmentNoteDTO> dtoList = new List<ConsignmentNoteDTO>();
                dto.StationName = StaticDatas.InputStationName;
                dtoList.Add(dto);
                // The list holds PageNum labels in all: the note itself, then PageNum-1 copies
                // with only the fields the label uses. Example: PageNum 3 gives the note plus 2
                // copies. If TotalQuantity has no value, or PageNum is 1 or less, only the note is
                // printed.
                if (dto.TotalQuantity.HasValue)
                    for (int i = 1; i < plForm.PageNum; i++)
                    {
                        ConsignmentNoteDTO newdto = new ConsignmentNoteDTO();
                        newdto.ConsignmentNoteNumber = dto.ConsignmentNoteNumber;
                        newdto.TagNumber = dto.TagNumber;
                        newdto.StationName = dto.StationName;
                        newdto.TotalQuantity = dto.TotalQuantity;
                        newdto.StartLocation = dto.StartLocation;
                        newdto.ArrivalLocation = dto.ArrivalLocation;
                        newdto.GoodsDeliveryWay = dto.GoodsDeliveryWay;
                        newdto.ConsignmentDate = dto.ConsignmentDate;
                        newdto.GoodsName = dto.GoodsName;
                        newdto.ConsigneeName = dto.ConsigneeName;
                        newdto.ArrivalStationId = dto.ArrivalStationId;
                        newdto.ArrivalStationName = dto.ArrivalStationName;

                        dtoList.Add(newdto);
                    }

                string content = string.Empty;
                // The barcode text is the company id followed by the system note number; with no
                // system note number the content stays empty.
                if (!string.IsNullOrWhiteSpace(dto.SysNoteNumber))
                {
                    content = string.Format("{0}{1}", StaticDatas.CompanyEeid, dto.SysNoteNumber);
                }
                // This dictionary stays empty and is passed as the print call's extra data
                // argument.
                var data = new Dictionary<string, string>();
                var img = GenCode128.Code128Rendering.MakeBarcodeImage(content, 1);

                var templateData = new Dictionary<string, object>();

                var templateDataQRCodeModel = new ImageModel();
                templateDataQRCodeModel.Companyeeid = content;
                templateDataQRCodeModel.CompanyName = StaticDatas.CompanyName;
                // The station phone comes from the input station and is set only when that station
                // is found.
                var statndto = galdalor.Client.BLL.Operate.OperateStation.GetStationByStationId(StaticDatas.InputStationId);
                if (statndto != null)
                {
                    templateDataQRCodeModel.StationPhone = statndto.StationPhone;
                }
                // The barcode image goes into the template as a Base64 PNG, next to the note list
                // under "data" and the image model under "codeImage".
                templateDataQRCodeModel.bytes = PrintManager.ConvertImageToBase64(img, ImageFormat.Png);
                List<ImageModel> imgList = new List<ImageModel>();
                imgList.Add(templateDataQRCodeModel);

                templateData.Add("data", dtoList);
                templateData.Add("codeImage", imgList);



                PrintManager pm = new PrintManager();
                // With no printer set for the label type, the user is walked through a tip dialog
                // and then the label settings. The label is previewed only if the settings dialog
                // returns Yes, and it is never printed directly on this path.
                if (pm.IsEmptyPrinter(EnumPrintType.CK15XLabel))
                {
                    var sDialog = new PrintSetTipsForm();
                    sDialog.StartPosition = FormStartPosition.CenterParent;
                    sDialog.ShowDialog(this.ParentForm);
                    if (sDialog.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {//打开打印参数配置
                        PrintLabelArgsSettingForm psForm = new PrintLabelArgsSettingForm();
                        psForm.StartPosition = FormStartPosition.CenterParent;
                        psForm.ShowDialog(this.ParentForm);
                        if (psForm.DialogResult == System.Windows.Forms.DialogResult.Yes)
                        {
                            PrintPreviewForm ppForm = null;
                            ppForm = new PrintPreviewForm(EnumPrintType.CK15XLabel, templateData, data);
                            ppForm.ShowDialog(this);
                            ppForm.Dispose();
                        }
                        psForm.Dispose();
                    }
                }
                else
                {
                    // With a printer set, the saved preview setting decides between showing the
                    // preview and printing at once.
                    if (pm.IsPreView(EnumPrintType.CK15XLabel))
                    {
                        PrintPreviewForm ppForm = new PrintPreviewForm(EnumPrintType.CK15XLabel, templateData, data);
                        ppForm.ShowDialog(this);
                        ppForm.Dispose();
                    }
                    else
                    {
                        pm.Print(EnumPrintType.CK15XLabel, templateData, data);
                    }
                }
            }
        }

        private void printSettingButton_Click(object sender, EventArgs e)
        {
            PrintArgsSettingForm pForm = new PrintArgsSettingForm(true, EnumPrintType.CK15XLabel);
            pForm.StartPosition = FormStartPosition.CenterParent;
            pForm.ShowDialog(this);
        }

        /// <summary>
        /// Separate mode edits the A4 print settings, and every other mode edits the CK15X waybill
        /// settings.
        /// </summary>
        private void printSettingButton_Click_1(object sender, EventArgs e)
        {
            EnumPrintType enumPrintTypeSet = EnumPrintType.CK15XWayBill;
            if (IsSeperate)
            {
                enumPrintTypeSet = EnumPrintType.A4Letter;
            }
            PrintArgsSettingForm pForm = new PrintArgsSettingForm(true, enumPrintTypeSet);
            pForm.StartPosition = FormStartPosition.CenterParent;
            pForm.ShowDialog(this.ParentForm);
        }

        /// <summary>
        /// Runs the same validation and regex checks as ControlLeave but skips
        /// CheckOperateRestriction, then asks for confirmation before saving.
        /// </summary>
        private void printLabelRuleSetting_Click(object sender, EventArgs e)
        {
            if (!IsValidateControl())
            {
                return;
            }
            if (!txbSelfPickupNumber.IsRegexMatchs)
            {
                StaticDatas.EvveRelLog.ErrorFormat("反格式化自提单号{0}", txbSelfPickupNumber.Text);
                labSelfPickNumWarning.Text = "此自提单号与正则表达式不匹配";
                labSelfPickNumWarning.Visible = true;
                labSelfPickNumWarning.BringToFront();
                return;
            }
            labSelfPickNumWarning.Visible = false;

            // Sends a Tab keystroke to the focused control before the confirm dialog opens.
            SendKeys.Send("{TAB}");
            SaveConsignmentNoteForm saveConfirmForm = new SaveConsignmentNoteForm(true);
            // isPause carries the last print choice into the dialog, so the checkbox keeps what
            // the user picked the previous time.
            saveConfirmForm.IsPrint = isPause;
            saveConfirmForm.ShowDialog(this);
            if (saveConfirmForm.DialogResult == System.Windows.Forms.DialogResult.Yes)
            {
                // The choice sets the second-label flag and is also kept in isPause for the next
                // time; with any result other than Yes, nothing is saved or changed.
                isPrintQRCode = saveConfirmForm.IsPrint;
                isPause = isPrintQRCode;
                if (currentConsignmentNote == null || string.IsNullOrWhiteSpace(currentConsignmentNote.ConsignmentNoteId))
                {
                    if (chbSelfId.Checked)
                    {
                        DownBillByGoodAmount(txbSelfPickupNumber.Text);
                        return;
                    }
                }

                SaveOrModifyConsignmentNote(PassConsignee, true);
            }
        }

        /// <summary>
        /// 打印二次标签
        /// </summary>
        private void PrintSecondTab()
        {
            // Prints only when a flag has been set by one of the save handlers and a note is
            // loaded. The flag is cleared at the end, so each save prints at most once.
            if (isPrintQRCode && currentConsignmentNote != null)
            {
                PrintManager pm = new PrintManager();
                StaticDatas.EvveRelLog.InfoFormat("打印二次面单{0},操作员{1},操作员ID{2}", currentConsignmentNote.ConsignmentNoteNumber, StaticDatas.StaffName, StaticDatas.StaffId);
                var templateData = new Dictionary<string, object>();
                List<ConsignmentNoteDTO> consignmentNoteDTOlist = new List<ConsignmentNoteDTO>();
                consignmentNoteDTOlist.Add(currentConsignmentNote);
                var templateDataQRCodeModel = new ImageModel();
                // In insert-with-params mode a note with no number yet gets a 1x1 bitmap in place
                // of a QR code.
                if (functionUIType == EnumFunctionUIType.INSERT_BILL_SHOWPRAM
                    && string.IsNullOrEmpty(currentConsignmentNote.ConsignmentNoteNumber))
                {
                    templateDataQRCodeModel.bytes = PrintManager.ConvertImageToBase64(new Bitmap(1, 1), ImageFormat.Png);
                }
                else
                {
                    // If the init params are missing, the QR image bytes are never set.
                    QrCodeImgControl control = new QrCodeImgControl();

                    // The QR code is drawn only when the second-label and site-address parameters
                    // exist. Its text is the site-address parameter followed by the note's
                    // UniqueCode. Without them, the image bytes are left unset.
                    if (StaticDatas.DicInitParams != null
                        && StaticDatas.DicInitParams.ContainsKey(StateEnum.InitParam.二次标签参数.GetHashCode().ToString())
                        && StaticDatas.DicInitParams.ContainsKey(StateEnum.InitParam.官网地址.GetHashCode().ToString()))
                    {
                        control.Size = new Size(100, 100);

                        control.Text =
                            StaticDatas.DicInitParams[StateEnum.InitParam.官网地址.GetHashCode().ToString()]
                            + currentConsignmentNote.UniqueCode;
                        Image img = control.Image;
                        templateDataQRCodeModel.bytes = PrintManager.ConvertImageToBase64(img, ImageFormat.Png);
                    }
                }
                // Builds one line per detail, with a newline before each line after the first. The
                // package name is added only when the goods name is set, quantity gets "件", weight
                // gets "kg" if its unit matches the KG value and "方" otherwise, and volume gets
                // "方". Example: a first detail "Box", "Carton", 3, 10 KG gives "BoxCarton3件10kg".
                // Later lines get a comma after the name because the builder is no longer empty.
                StringBuilder goodsNameStr = new StringBuilder();
                if (currentConsignmentNote.ConsignmentNoteDetailList != null)
                {
                    foreach (ConsignmentNoteDetailDTO detailDto in currentConsignmentNote.ConsignmentNoteDetailList)
                    {
                        if (goodsNameStr.Length > 0)
                            goodsNameStr.Append(Environment.NewLine);
                        if (!string.IsNullOrEmpty(detailDto.GoodsName))
                            goodsNameStr.Append(string.Format("{0}{1}", detailDto.GoodsName, goodsNameStr.Length > 0 ? "," : ""));
                        if (!string.IsNullOrEmpty(detailDto.GoodsName))
                            goodsNameStr.Append(string.Format("{0}", detailDto.PackageName));
                        if (detailDto.Quantity.HasValue)
                            goodsNameStr.Append(string.Format("{0}件", detailDto.Quantity));

                        if (detailDto.Weight.HasValue)
                        {
                            goodsNameStr.Append(string.Format("{0}{1}", detailDto.Weight, StateEnum.WeightUnit.KG.GetHashCode().ToString().Equals(detailDto.WeightUnit) ? "kg" : "方"));
                        }
                        if (detailDto.Volume.HasValue)
                        {
                            goodsNameStr.Append(string.Format("{0}方", detailDto.Volume));
                        }
                    }
                }

                templateDataQRCodeModel.GoodsName = goodsNameStr.ToString();

                // These default texts are printed when the company name or the station's address
                // and phone are not set.
                string stationAddress = "公司地址";
                string stationPhone = "公司电话";
                string companyName = "公司名称";
                if (!string.IsNullOrEmpty(StaticDatas.CompanyName))
                {
                    companyName = StaticDatas.CompanyName;
                }
                // Takes the first station whose id matches the note's, and only its non-empty
                // address and phone replace the defaults.
                foreach (StationDTO stationDTO in StaticDatas.listStation)
                {
                    if (stationDTO.StationId == currentConsignmentNote.StationId)
                    {
                        if (!string.IsNullOrEmpty(stationDTO.StationAddress))
                        {
                            stationAddress = stationDTO.StationAddress;
                        }
                        if (!string.IsNullOrEmpty(stationDTO.StationPhone))
                        {
                            stationPhone = stationDTO.StationPhone;
                        }
                        break;
                    }
                }
                // This field carries the list-address line built from the company's domain
                // address, not a company id.
                templateDataQRCodeModel.Companyeeid = string.Format("配载清单: {0}", OperateSMS.GetCompanyDomainNameAddress());

                templateDataQRCodeModel.StationAddress = stationAddress;
                templateDataQRCodeModel.StationPhone = stationPhone;
                templateDataQRCodeModel.CompanyName = companyName;
                List<ImageModel> imgList = new List<ImageModel>();

                imgList.Add(templateDataQRCodeModel);
                templateData.Add("data", consignmentNoteDTOlist);
                templateData.Add("detaildata", currentConsignmentNote.ConsignmentNoteDetailList);
                templateData.Add("codeImage", imgList);

                // Same printer flow as the label print, but for the waybill type, with the waybill
                // settings form and no extra data argument.
                if (pm.IsEmptyPrinter(EnumPrintType.CK15XWayBill))
                {
                    StaticDatas.EvveRelLog.InfoFormat("打印二次面单,彈出設置提示{0}");
                    var sDialog = new PrintSetTipsForm();
                    if (sDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {//打开打印参数配置
                        PrintWayBillArgsSettingForm psForm = new PrintWayBillArgsSettingForm(EnumPrintType.CK15XWayBill);
                        psForm.StartPosition = FormStartPosition.CenterParent;
                        psForm.ShowDialog(this);
                        if (psForm.DialogResult == System.Windows.Forms.DialogResult.Yes)
                        {
                            PrintPreviewForm ppForm = null;
                            ppForm = new PrintPreviewForm(EnumPrintType.CK15XWayBill, templateData, null);
                            ppForm.ShowDialog(this);
                            ppForm.Dispose();
                        }
                        psForm.Dispose();
                    }
                }
                else
                {
                    StaticDatas.EvveRelLog.InfoFormat("打印二次面单 {0}", new object[] { });
                    //判断当前打印机是否处于预览模式
                    if (pm.IsPreView(EnumPrintType.CK15XWayBill))
                    {
                        StaticDatas.EvveRelLog.InfoFormat("打印二次面单，弹出预览提示{0}", new object[] { });
                        PrintPreviewForm ppForm = new PrintPreviewForm(EnumPrintType.CK15XWayBill, templateData, null);
                        ppForm.ShowDialog(this);
                        ppForm.Dispose();
                    }
                    else
                    {
                        StaticDatas.EvveRelLog.InfoFormat("打印二次面单 {0}", new object[] { });
                        pm.Print(EnumPrintType.CK15XWayBill, templateData, null);
                    }
                }
                // Cleared after every branch, including a cancelled settings dialog, so the next
                // print needs the flag set again.
                isPrintQRCode = false;
                StaticDatas.EvveRelLog.InfoFormat("打印二次面单 END {0}", new object[] { });
            }
        }

        /// <summary>
        /// 将面板内控件的字体颜色设为红色
        /// </summary>
        /// <param name="panel"></param>
        private void SetPanelControlsForeColorRed(Panel panel)
        {
            // Recurses into plain panels and XColorPanels and turns the text of known input
            // controls red. Types are compared exactly, so subclasses of these control types are
            // skipped.
            if (panel.Controls.Count > 0)
            {
                foreach (Control control in panel.Controls)
                {
                    if (control.GetType() == typeof(SearchTextBoxDropDown) || control.GetType() == typeof(AlphaBlendTextBox))
                    {
                        AlphaBlendTextBox alphaTextBox = control as AlphaBlendTextBox;
                        alphaTextBox.ForeColor = Color.Red;
                    }
                    else if (control.GetType() == typeof(XTextBox))
                    {
                        XTextBox textBox = control as XTextBox;
                        textBox.ForeColor = Color.Red;
                    }
                    else if (control.GetType() == typeof(XColorPanel) || control.GetType() == typeof(Panel))
                    {
                        Panel childPanel = control as Panel;
                        SetPanelControlsForeColorRed(childPanel);
                    }
                    else if (control.GetType() == typeof(XCheckBox))
                    {
                        XCheckBox checkBox = control as XCheckBox;
                        // Checkboxes and radio buttons need their change flag set as well, so that
                        // the red color is used when they are checked.
                        checkBox.IsChangeForeColor = true;
                        checkBox.SetCheckedForeColor = Color.Red;
                    }
                    else if (control.GetType() == typeof(XRadioButton))
                    {
                        XRadioButton radioButton = control as XRadioButton;
                        radioButton.IsChangedColor = true;
                        radioButton.SetCheckedColor = Color.Red;
                    }
                    else if (control.GetType() == typeof(ScrollableMultiLineTextBox))
                    {
                        ScrollableMultiLineTextBox multiLineTextBox = control as ScrollableMultiLineTextBox;
                        multiLineTextBox.ForeColor = Color.Red;
                    }
                }
            }
        }

        /// <summary>
        /// 货物明细排序
        /// </summary>
        private void SortConsignmentDetailList()
        {
            // Sorts the detail list in place with CompareDetailId, then gives the same list to the
            // goods-list control so it shows the sorted order.
            if (currentConsignmentNote != null && currentConsignmentNote.ConsignmentNoteDetailList != null)
            {
                List<ConsignmentNoteDetailDTO> detailList = currentConsignmentNote.ConsignmentNoteDetailList;
                detailList.Sort(CompareDetailId);
                GngcHvpdHQC.ListConsignmentDetailDTO = currentConsignmentNote.ConsignmentNoteDetailList;
            }
        }

        private void ResponsibleInsurance_Click(object sender, EventArgs e)
        {
            // Acts only when the goods panel holds exactly one control and that control has at
            // least one detail.
            if (panelGoodsList.Controls.Count != 1)
                return;
            if (GngcHvpdHQC == null)
                return;
            if (GngcHvpdHQC.ListConsignmentDetailDTO == null)
                return;
            if (GngcHvpdHQC.ListConsignmentDetailDTO.Count <= 0)
                return;

            string policeyNumber = string.Empty;
            string policeyId = string.Empty;

            // Keeps the last non-empty policy number and policy id seen, and stops as soon as both
            // are set; they may come from different details.
            foreach (ConsignmentNoteDetailDTO cnd in GngcHvpdHQC.ListConsignmentDetailDTO)
            {
                if (!string.IsNullOrEmpty(cnd.PolicyNumber))
                    policeyNumber = cnd.PolicyNumber;
                if (!string.IsNullOrEmpty(cnd.FreightInsurancePolicyId))
                    policeyId = cnd.FreightInsurancePolicyId;

                if (!string.IsNullOrEmpty(policeyNumber) && !string.IsNullOrEmpty(policeyId))
                {
                    break;
                }
            }

            // The insurance form opens only when both values were found; otherwise the click does
            // nothing.
            if (!string.IsNullOrEmpty(policeyId) && !string.IsNullOrEmpty(policeyNumber))
            {
                var responsibleInsurance = new ResponsibleInsuranceBillForm(true,policeyId, policeyNumber);
                responsibleInsurance.StartPosition = FormStartPosition.CenterParent;
                responsibleInsurance.ShowDialog(this);
                responsibleInsurance.Dispose();
            }
        }

        private void NotSaveButtonSingleBill_Click(object sender, EventArgs e)
        {
            // Turns the confirm dialog off before issuing, so OnSingleBillClicked calls UpdateBill
            // with 0 at once. The flag is not restored here, so it stays off for later clicks.
            isOpenConfirmDialog = false;
            OnSingleBillClicked();
        }
    }
}
