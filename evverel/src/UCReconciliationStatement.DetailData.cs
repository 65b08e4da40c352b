/*
 * Builds the rows of the reconciliation statement grid for three kinds of note: consignment notes
 * (joined with their reconsignment notes), reconsignment records and loading notes. Each
 * Create...ReconciliationData method stores its inputs on the control. For every note it then
 * emits up to two rows, chosen by two checkboxes: a statistics row from the note's own fee fields
 * when chkStatistics is checked, and a check row from the matching CheckDataDTO when chkNoteDetail
 * is checked. GetExportConsignmentNoteModel and the CopyData overloads copy a DTO's descriptive
 * columns into an export model, and the builders then overwrite its fee columns. Each builder
 * appends blank trailing rows, binds the list to dgvStatement and calls SetControlValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using galdalor.Client.BLL;
using galdalor.Client.Communication;
using galdalor.Client.Model;
using EvveRel.Application.MainBoundedContext.DTO;

namespace evverel
{
    /// <summary>
    /// 对账单
    /// </summary>
    public partial class UCReconciliationStatement : UCContentControl
    {
        #region 方法
        /// <summary>
        /// 创建对账明细数据。
        /// </summary>
        /// <param name="list">运单集合。</param>
        /// <param name="reconsignmentNoteDTOList">接货单集合。</param>
        /// <param name="checkDataDTOList">对账子单集合。</param>
        private void CreateConsignmentReconciliationData(List<ConsignmentNoteDTO> list, List<ReconsignmentNoteDTO> reconsignmentNoteDTOList, List<CheckDataDTO> checkDataDTOList)
        {
            // The inputs are stored before the null check, so a null list still replaces whatever
            // was stored by the previous call.
            this.consignmentNoteList = list;
            this.reconsignmentNoteList = reconsignmentNoteDTOList;
            this.checkDataDTOList = checkDataDTOList;

            if (list != null)
            {
                // Rows are collected here in note order; for each note the statistics row, if any,
                // comes before its check row.
                List<ExportConsignmentNoteModel> exportConsignmentNoteModelList = new List<ExportConsignmentNoteModel>();

                foreach (var consignmentNoteDto in list)
                {
                    ReconsignmentNoteDTO reconsignmentNoteDto = null;
                    if (reconsignmentNoteDTOList != null)
                    {
                        // Find returns the first reconsignment note with the same consignment
                        // number, or null when none matches; the later steps treat null as "no
                        // reconsignment data".
                        reconsignmentNoteDto = reconsignmentNoteDTOList.Find(s => s.ConsignmentNoteNumber == consignmentNoteDto.ConsignmentNoteNumber);
                    }

                    // Stays null when chkStatistics is unchecked; AddToList and the add steps
                    // below rely on null meaning "no statistics row for this note".
                    ExportConsignmentNoteModel exportConsignmentNoteModel = null;
                    #region 运单
                    ExportConsignmentNoteModel exportConsignmentNoteModelCheck = null;
                    if (chkStatistics.Checked)
                    {
                        // The helper fills descriptive columns and some fee columns; several of
                        // those fee columns are overwritten just below, so for statistics rows the
                        // values computed here win over the helper's.
                        exportConsignmentNoteModel = GetExportConsignmentNoteModel(consignmentNoteDto, reconsignmentNoteDto);
                        exportConsignmentNoteModel.NoteDataType = LabelText.dOG;

                        exportConsignmentNoteModel.SpotPay = consignmentNoteDto.SpotPay;
                        exportConsignmentNoteModel.AdvanceCollectionGoodsPayment = consignmentNoteDto.AdvanceCollectionGoodsPayment;
                        // Two CalculateToDecimal calls are chained: the first combines SpotPay
                        // with ArrivalPickUpPay, the second combines OutsetPickUpPay with that
                        // intermediate result. This replaces the SpotPickUpPaid value the helper
                        // built from the same three fields in a different pairing.
                        exportConsignmentNoteModel.SpotPickUpPaid = SetControlStyle.CalculateToDecimal(consignmentNoteDto.SpotPay, consignmentNoteDto.ArrivalPickUpPay);
                        exportConsignmentNoteModel.SpotPickUpPaid = SetControlStyle.CalculateToDecimal(consignmentNoteDto.OutsetPickUpPay, exportConsignmentNoteModel.SpotPickUpPaid);
                        // Overwrites the PickUpPayReceived that the helper took from the
                        // reconsignment note (when one exists) with a value built from the
                        // consignment note's outset and arrival amounts.
                        exportConsignmentNoteModel.PickUpPayReceived = SetControlStyle.CalculateToDecimal(consignmentNoteDto.OutsetPickUpPay, consignmentNoteDto.ArrivalPickUpPay);
                        exportConsignmentNoteModel.PayServiceCharge = consignmentNoteDto.PayServiceCharge;
                        // Likewise replaces the helper's reconsignment-based
                        // CollectionGoodsPaymentReceived with the consignment note's arrival and
                        // outset collection amounts.
                        exportConsignmentNoteModel.CollectionGoodsPaymentReceived = SetControlStyle.CalculateToDecimal(consignmentNoteDto.ArrivalCollectionGoodsPayment, consignmentNoteDto.OutsetCollectionGoodsPayment);
                        // The check column on the statistics row takes the note's
                        // AdvanceCollectionGoodsPayment, the same value assigned to
                        // AdvanceCollectionGoodsPayment above.
                        exportConsignmentNoteModel.ReturnCollectionGoodsCheck = consignmentNoteDto.AdvanceCollectionGoodsPayment;
                        exportConsignmentNoteModel.IntermediaryFeePaid = consignmentNoteDto.IntermediaryFeePaid;
                        // Without a reconsignment note, PayReconsignmentFee keeps whatever the
                        // helper set, which is nothing, because the helper sets it only from a
                        // reconsignment note.
                        if (reconsignmentNoteDto != null)
                        {
                            exportConsignmentNoteModel.PayReconsignmentFee = SetControlStyle.CalculateToDecimal(reconsignmentNoteDto.PayReconsignmentFee, reconsignmentNoteDto.DeliveryPayReconsignmentFee);
                        }
                        // Compensation is set to null on the statistics row; it is only filled on
                        // check rows from CheckDataDTO.CompensationFeePaidCheck.
                        exportConsignmentNoteModel.CompensationFeePaidCheck = null;
                    }
                    #endregion
                    #region 账单
                    if (chkNoteDetail.Checked)
                    {
                        // When a statistics row already carries the descriptive columns, the check
                        // row gets only the consignment number so those columns aren't repeated;
                        // when detail is shown alone, the check row needs the full copy.
                        if (chkStatistics.Checked)
                        {
                            exportConsignmentNoteModelCheck = new ExportConsignmentNoteModel();
                            exportConsignmentNoteModelCheck.ConsignmentNoteNumber = consignmentNoteDto.ConsignmentNoteNumber;
                        }
                        else
                        {
                            exportConsignmentNoteModelCheck = GetExportConsignmentNoteModel(consignmentNoteDto, reconsignmentNoteDto);
                        }
                        exportConsignmentNoteModelCheck.NoteDataType = LabelText.dOM;

                        if (checkDataDTOList != null)
                        {
                            // Only check records with a null ReconsignmentNoteNumber match, so
                            // records tied to a reconsignment note, which
                            // CreateReconsignmentReconciliationData uses, are not picked up here.
                            // Only the first match is used.
                            CheckDataDTO checkDataDto = checkDataDTOList.Find(f => f.ConsignmentNoteNumber == consignmentNoteDto.ConsignmentNoteNumber && f.ReconsignmentNoteNumber == null);

                            // With no matching check record, the check row keeps the helper's fee
                            // values in detail-only mode, or only its number in combined mode.
                            if (checkDataDto != null)
                            {
                                exportConsignmentNoteModelCheck.SpotPay = checkDataDto.SpotPayCheck;
                                exportConsignmentNoteModelCheck.AdvanceCollectionGoodsPayment = checkDataDto.AdvanceCollectionGoodsCheck;
                                // As in the statistics branch, SpotPickUpPaid is built in two
                                // chained CalculateToDecimal steps: SpotPayCheck with
                                // PickUpPayReceivedCheck, then ConsignmentSupplementCheck with
                                // that result.
                                exportConsignmentNoteModelCheck.SpotPickUpPaid = SetControlStyle.CalculateToDecimal(checkDataDto.SpotPayCheck, checkDataDto.PickUpPayReceivedCheck);
                                exportConsignmentNoteModelCheck.SpotPickUpPaid = SetControlStyle.CalculateToDecimal(checkDataDto.ConsignmentSupplementCheck, exportConsignmentNoteModelCheck.SpotPickUpPaid);
                                exportConsignmentNoteModelCheck.PickUpPayReceived = checkDataDto.PickUpPayReceivedCheck;
                                exportConsignmentNoteModelCheck.PayServiceCharge = checkDataDto.ServiceChargePaidCheck;
                                exportConsignmentNoteModelCheck.CollectionGoodsPaymentReceived = checkDataDto.CollectionGoodsPaymentCheck;
                                exportConsignmentNoteModelCheck.ReturnCollectionGoodsCheck = checkDataDto.ReturnCollectionGoodsCheck;
                                exportConsignmentNoteModelCheck.IntermediaryFeePaid = checkDataDto.IntermediaryFeePaidCheck;
                                exportConsignmentNoteModelCheck.PayReconsignmentFee = checkDataDto.ReconsignmentFeePaidCheck;
                                exportConsignmentNoteModelCheck.CompensationFeePaidCheck = checkDataDto.CompensationFeePaidCheck;
                            }
                        }
                    }
                    #endregion

                    // The filter decides for the pair: if either row passes, both non-null rows
                    // are added, so a statistics row never appears without its check row or the
                    // reverse.
                    if (this.AddToList(exportConsignmentNoteModel, exportConsignmentNoteModelCheck))
                    {
                        if (exportConsignmentNoteModel != null)
                        {
                            exportConsignmentNoteModelList.Add(exportConsignmentNoteModel);
                        }
                        if (exportConsignmentNoteModelCheck != null)
                        {
                            exportConsignmentNoteModelList.Add(exportConsignmentNoteModelCheck);
                        }
                    }
                }

                //合计。
                exportConsignmentNoteModelList.Add(new ExportConsignmentNoteModel());
                // With both views on, a second blank row is appended, one per row kind.
                if (chkNoteDetail.Checked && chkStatistics.Checked)
                {
                    exportConsignmentNoteModelList.Add(new ExportConsignmentNoteModel());
                }

                dgvStatement.DataSource = exportConsignmentNoteModelList;
            }
            else
            {
                // A null input binds an empty list so the grid shows no rows and no trailing
                // blanks.
                dgvStatement.DataSource = new List<object>();
            }

            // Runs in both branches, after DataSource is set.
            SetControlValue();
        }

        /// <summary>
        /// 创建ExportConsignmentNoteModel。
        /// </summary>
        /// <param name="consignmentNoteDto">运单明细对象。</param>
        /// <param name="reconsignmentNoteDto">接货单明细对象。</param>
        /// <returns>对象。</returns>
        private ExportConsignmentNoteModel GetExportConsignmentNoteModel(ConsignmentNoteDTO consignmentNoteDto, ReconsignmentNoteDTO reconsignmentNoteDto)
        {
            // A new model is always returned; a null consignment note leaves it with only the
            // reconsignment columns, and both nulls give an empty model.
            ExportConsignmentNoteModel exportConsignmentNoteModel = new ExportConsignmentNoteModel();
            if (consignmentNoteDto != null)
            {
                exportConsignmentNoteModel.ConsignmentNoteNumber = consignmentNoteDto.ConsignmentNoteNumber;
                exportConsignmentNoteModel.InputTime = consignmentNoteDto.ConsignmentSubmitTime;
                exportConsignmentNoteModel.StationName = consignmentNoteDto.StationName;
                exportConsignmentNoteModel.StartLocation = consignmentNoteDto.StartLocation;
                exportConsignmentNoteModel.ArrivalLocation = consignmentNoteDto.ArrivalLocation;
                exportConsignmentNoteModel.GoodsName = consignmentNoteDto.GoodsName;
                exportConsignmentNoteModel.PackageName = consignmentNoteDto.PackageName;
                exportConsignmentNoteModel.TotalQuantity = consignmentNoteDto.TotalQuantity;
                exportConsignmentNoteModel.TotalWeight = consignmentNoteDto.TotalWeight;
                exportConsignmentNoteModel.TotalVolume = consignmentNoteDto.TotalVolume;
                exportConsignmentNoteModel.TotalDeclaredValue = consignmentNoteDto.TotalDeclaredValue;
                // GoodsDeliveryWay is a string compared with the decimal text of the Push enum
                // value. A match gives LabelText.dOo and any other text gives LabelText.dOf; a
                // null GoodsDeliveryWay throws here because Equals is called on it.
                exportConsignmentNoteModel.GoodsDeliveryWay = consignmentNoteDto.GoodsDeliveryWay.Equals(((int)StateEnum.GoodsDeliveryWay.Push).ToString()) ? LabelText.dOo : LabelText.dOf;
                exportConsignmentNoteModel.InvoiceAmount = consignmentNoteDto.InvoiceAmount;
                exportConsignmentNoteModel.InvoiceApplicant = consignmentNoteDto.InvoiceApplicant;
                exportConsignmentNoteModel.ReceiptQuantity = consignmentNoteDto.ReceiptQuantity;
                exportConsignmentNoteModel.ReceiptNumber = consignmentNoteDto.ReceiptNumber;
                exportConsignmentNoteModel.ConsignmentRemark = consignmentNoteDto.ConsignmentRemark;
                exportConsignmentNoteModel.SalesmanName = consignmentNoteDto.SalesmanName;
                exportConsignmentNoteModel.MerchandiserName = consignmentNoteDto.MerchandiserName;
                exportConsignmentNoteModel.StaffName = consignmentNoteDto.StaffName;
                exportConsignmentNoteModel.ConsignorName = consignmentNoteDto.ConsignorName;
                exportConsignmentNoteModel.AttnName = consignmentNoteDto.AttnName;
                exportConsignmentNoteModel.AttnMobile = consignmentNoteDto.AttnMobile;
                exportConsignmentNoteModel.AttnPhone = consignmentNoteDto.AttnPhone;
                exportConsignmentNoteModel.AttnAddress = consignmentNoteDto.AttnAddress;
                exportConsignmentNoteModel.ConsigneeName = consignmentNoteDto.ConsigneeName;
                exportConsignmentNoteModel.ContactName = consignmentNoteDto.ContactName;
                exportConsignmentNoteModel.ContactPhone = consignmentNoteDto.ContactPhone;
                exportConsignmentNoteModel.ContactMobile = consignmentNoteDto.ContactMobile;
                exportConsignmentNoteModel.ContactAddress = consignmentNoteDto.ContactAddress;
                exportConsignmentNoteModel.BasicFreightFee = consignmentNoteDto.BasicFreightFee;
                exportConsignmentNoteModel.PickUpFee = consignmentNoteDto.PickUpFee;
                exportConsignmentNoteModel.DeliveryFee = consignmentNoteDto.DeliveryFee;
                exportConsignmentNoteModel.OtherFee = consignmentNoteDto.OtherFee;
                exportConsignmentNoteModel.TotalValueInsuredTransport = consignmentNoteDto.TotalValueInsuredTransport;
                exportConsignmentNoteModel.TotalFreightInsurance = consignmentNoteDto.TotalFreightInsurance;
                exportConsignmentNoteModel.TotalPayment = consignmentNoteDto.TotalPayment;
                exportConsignmentNoteModel.GetReceiptPay = consignmentNoteDto.GetReceiptPay;
                exportConsignmentNoteModel.MonthlyStatement = consignmentNoteDto.MonthlyStatement;
                exportConsignmentNoteModel.PickUpPay = consignmentNoteDto.PickUpPay;
                exportConsignmentNoteModel.DebtPay = consignmentNoteDto.DebtPay;
                // PaymentTerm is read as a flag string whose first five characters each switch one
                // label on. Strings that are null, empty or shorter than five leave the model's
                // PaymentTerm unset, and characters after the fifth are ignored.
                if (!string.IsNullOrEmpty(consignmentNoteDto.PaymentTerm) && consignmentNoteDto.PaymentTerm.Length >= 5)
                {
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < 5; i++)
                    {
                        // Only the exact character "1" sets a flag. Example: "10100" appends
                        // LabelText.dOF for position 0 and LabelText.dOP for position 2, in that
                        // order.
                        if (consignmentNoteDto.PaymentTerm.Substring(i, 1) == "1")
                        {
                            switch (i)
                            {
                                case 0:
                                    sb.Append(LabelText.dOF);
                                    break;
                                case 1:
                                    sb.Append(LabelText.dOW);
                                    break;
                                case 2:
                                    sb.Append(LabelText.dOP);
                                    break;
                                case 3:
                                    sb.Append(LabelText.dOv);
                                    break;
                                case 4:
                                    sb.Append(LabelText.dOB);
                                    break;
                            }
                        }
                    }
                    if (sb.Length > 0)
                    {
                        // The last character of the joined labels is dropped before storing. If no
                        // flag is set, the builder is empty and PaymentTerm stays unset.
                        exportConsignmentNoteModel.PaymentTerm = sb.ToString().Substring(0, sb.Length - 1);
                    }
                }
                exportConsignmentNoteModel.CollectionGoodsPayment = consignmentNoteDto.CollectionGoodsPayment;
                exportConsignmentNoteModel.IntermediaryFee = consignmentNoteDto.IntermediaryFee;
                exportConsignmentNoteModel.IntermediaryFeePaid = consignmentNoteDto.IntermediaryFeePaid;

                //签收状态
                if (!string.IsNullOrWhiteSpace(consignmentNoteDto.ReceiptConfirmType))
                {
                    // A non-blank ReceiptConfirmType takes precedence over the time comparison
                    // below: the Normal enum's decimal text gives LabelText.dOs, any other value
                    // gives LabelText.dOT.
                    exportConsignmentNoteModel.ReceiptState = ((int)StateEnum.ReceiptConfirmType.Normal).ToString().Equals(consignmentNoteDto.ReceiptConfirmType) ? LabelText.dOs : LabelText.dOT;
                }
                else
                {
                    // No receipt time gives LabelText.dOe, whatever the delivery time is.
                    if (consignmentNoteDto.ReceiptTime == null)
                    {
                        exportConsignmentNoteModel.ReceiptState = LabelText.dOe;
                    }
                    else
                    {
                        // With a receipt time but no delivery time, ReceiptState is left unset.
                        if (consignmentNoteDto.DeliveryTime != null)
                        {
                            // Equal times give LabelText.dOJ and a receipt after delivery gives
                            // LabelText.dOU. A receipt earlier than delivery matches neither
                            // branch and leaves ReceiptState unset.
                            if (consignmentNoteDto.ReceiptTime.Value.Equals(consignmentNoteDto.DeliveryTime))
                            {
                                exportConsignmentNoteModel.ReceiptState = LabelText.dOJ;
                            }
                            else if (consignmentNoteDto.ReceiptTime.Value > consignmentNoteDto.DeliveryTime.Value)
                            {
                                exportConsignmentNoteModel.ReceiptState = LabelText.dOU;
                            }
                        }
                    }
                }
                exportConsignmentNoteModel.DeliveryTime = consignmentNoteDto.DeliveryTime;
                exportConsignmentNoteModel.DeliveryStationName = consignmentNoteDto.DeliveryStationName;
                exportConsignmentNoteModel.ArrivalPickUpPay = consignmentNoteDto.ArrivalPickUpPay;
                exportConsignmentNoteModel.ArrivalCollectionGoodsPayment = consignmentNoteDto.ArrivalCollectionGoodsPayment;
                exportConsignmentNoteModel.ServiceCharge = consignmentNoteDto.ServiceCharge;
                exportConsignmentNoteModel.PayServiceCharge = consignmentNoteDto.PayServiceCharge;
                exportConsignmentNoteModel.DeliveryPersonName = consignmentNoteDto.DeliveryPersonName;
                exportConsignmentNoteModel.DeliveryPersonPhone = consignmentNoteDto.DeliveryPersonPhone;
                exportConsignmentNoteModel.DeliveryRemark = consignmentNoteDto.DeliveryRemark;
                // SpotPickUpPaid here chains SpotPay with OutsetPickUpPay, then ArrivalPickUpPay
                // with that result. The statistics branch of CreateConsignmentReconciliationData
                // recomputes it afterwards.
                exportConsignmentNoteModel.SpotPickUpPaid = SetControlStyle.CalculateToDecimal(consignmentNoteDto.SpotPay, consignmentNoteDto.OutsetPickUpPay);
                exportConsignmentNoteModel.SpotPickUpPaid = SetControlStyle.CalculateToDecimal(consignmentNoteDto.ArrivalPickUpPay, exportConsignmentNoteModel.SpotPickUpPaid);
            }
            // The reconsignment note's values are applied after the consignment note's, so
            // PickUpPayReceived and CollectionGoodsPaymentReceived come from the reconsignment
            // outset amounts whenever one is passed.
            if (reconsignmentNoteDto != null)
            {
                exportConsignmentNoteModel.DepartureTime = reconsignmentNoteDto.DepartureTime;
                exportConsignmentNoteModel.CarrierPartnerName = reconsignmentNoteDto.CarrierPartnerName;
                if (reconsignmentNoteDto.ReconsignmentNoteDetailList != null && reconsignmentNoteDto.ReconsignmentNoteDetailList.Count > 0)
                {
                    // Only the first detail line's CarrierNumber is used; a missing or empty
                    // detail list leaves CarrierNumber unset.
                    exportConsignmentNoteModel.CarrierNumber = reconsignmentNoteDto.ReconsignmentNoteDetailList[0].CarrierNumber;
                }
                exportConsignmentNoteModel.TotalReconsignmentFee = reconsignmentNoteDto.TotalReconsignmentFee;
                exportConsignmentNoteModel.PayReconsignmentFee = reconsignmentNoteDto.PayReconsignmentFee;
                exportConsignmentNoteModel.PickUpPayReceived = reconsignmentNoteDto.OutsetPickUpPay;
                exportConsignmentNoteModel.CollectionGoodsPaymentReceived = reconsignmentNoteDto.OutsetCollectionGoodsPayment;
            }
            return exportConsignmentNoteModel;
        }

        /// <summary>
        /// 是否加入到记录列表。
        /// </summary>
        /// <param name="model">对账单明细行。</param>
        /// <param name="modelCheck">对账单明细行。</param>
        /// <returns>返回结果。</returns>
        private bool AddToList(ExportConsignmentNoteModel model, ExportConsignmentNoteModel modelCheck)
        {
            // Returns true when no fee category is selected, so an empty selection shows every
            // note. Otherwise it returns true as soon as either row passes IsAddToList.
            bool isAdd = false;
            List<string> listFee = txtCategory.GetSelectedItem();
            if (listFee.Count > 0)
            {
                // Null rows are skipped. In combined mode the check row holds only its number and
                // check values, so among the tested fields only SpotPay can be set, and the pair
                // usually passes through the statistics row.
                if (model != null && this.IsAddToList(model, listFee))
                {
                    return true;
                }
                if (modelCheck != null && this.IsAddToList(modelCheck, listFee))
                {
                    return true;
                }
            }
            else
            {
                isAdd = true;
            }
            return isAdd;
        }

        /// <summary>
        /// 是否加入到记录列表。
        /// </summary>
        /// <param name="model">对账单明细行。</param>
        /// <param name="listFee">集合。</param>
        /// <returns>返回结果。</returns>
        private bool IsAddToList(ExportConsignmentNoteModel model, List<string> listFee)
        {
            // The selected categories are tested in a fixed order. The first selected one whose
            // field is neither null nor zero returns true. Example: with dON and dOT selected,
            // SpotPay 0 and CollectionGoodsPayment 50, the SpotPay test fails and the
            // CollectionGoodsPayment test returns true.
            bool isAdd = false;
            if (listFee.Contains(LabelText.dON))//现付：非0。
            {
                if (model.SpotPay != null && model.SpotPay != 0)
                {
                    return true;
                }
            }
            if (listFee.Contains(LabelText.dOO))//到付提货：非0。
            {
                if (model.PickUpPay != null && model.PickUpPay != 0)
                {
                    return true;
                }
            }
            if (listFee.Contains(LabelText.dOP))//回执付款：非0。
            {
                if (model.GetReceiptPay != null && model.GetReceiptPay != 0)
                {
                    return true;
                }
            }
            if (listFee.Contains(LabelText.dOR))//月结账单：非0。
            {
                if (model.MonthlyStatement != null && model.MonthlyStatement != 0)
                {
                    return true;
                }
            }
            if (listFee.Contains(LabelText.dOS))//欠款付款：非0。
            {
                if (model.DebtPay != null && model.DebtPay != 0)
                {
                    return true;
                }
            }
            if (listFee.Contains(LabelText.dOT))//货款：非0.
            {
                if (model.CollectionGoodsPayment != null && model.CollectionGoodsPayment != 0)
                {
                    return true;
                }
            }
            if (listFee.Contains(LabelText.dOU))//中转费：非0。
            {
                if (model.IntermediaryFee != null && model.IntermediaryFee != 0)
                {
                    return true;
                }
            }
            // No selected category had a non-zero value, or the selection held no category
            // recognised here, so the row is rejected.
            return isAdd;
        }

        /// <summary>
        /// 创建接货单对账明细数据。
        /// </summary>
        /// <param name="list">对账接货单集合。</param>
        /// <param name="checkDataDTOList">对账子单集合。</param>
        private void CreateReconsignmentReconciliationData(List<ReconsignmentInfoDTO> list, List<CheckDataDTO> checkDataDTOList)
        {
            // Stored before the null check, as in the consignment builder. Unlike that builder,
            // rows here are not passed through AddToList, so the fee-category selection doesn't
            // filter them.
            reconsignmentInfoList = list;
            this.checkDataDTOList = checkDataDTOList;

            if (list != null)
            {

                List<ExportConsignmentNoteModel> exportConsignmentNoteModelList = new List<ExportConsignmentNoteModel>();

                // Declared outside the loop and reassigned for each note when statistics are on;
                // each iteration adds the current instance right after filling it.
                ExportConsignmentNoteModel exportConsignmentNoteModel = null;
                foreach (var dto in list)
                {
                    #region 接货

                    if (chkStatistics.Checked)
                    {
                        exportConsignmentNoteModel = CopyData(dto);
                        exportConsignmentNoteModel.NoteDataType = LabelText.dPc;

                        // Each received amount is built in two steps: CalculateToDecimal combines
                        // the received and outset values, then SubstractToDecimal applies the
                        // matching termination amount to that intermediate. The same pattern
                        // follows for collection payment and reconsignment fee.
                        exportConsignmentNoteModel.PickUpPayReceived = SetControlStyle.CalculateToDecimal(dto.PickUpPayReceived, dto.OutsetPickUpPay);
                        exportConsignmentNoteModel.PickUpPayReceived = SetControlStyle.SubstractToDecimal(exportConsignmentNoteModel.PickUpPayReceived, dto.TerminationPickUpFee);
                        exportConsignmentNoteModel.CollectionGoodsPaymentReceived = SetControlStyle.CalculateToDecimal(dto.CollectionGoodsPaymentReceived, dto.OutsetCollectionGoodsPayment);
                        exportConsignmentNoteModel.CollectionGoodsPaymentReceived = SetControlStyle.SubstractToDecimal(exportConsignmentNoteModel.CollectionGoodsPaymentReceived, dto.TerminationGoodsPayment);
                        exportConsignmentNoteModel.PayReconsignmentFee = SetControlStyle.CalculateToDecimal(dto.DepartureReconsignmentFeePaid, dto.DeliveryReconsignmentFeePaid);
                        exportConsignmentNoteModel.PayReconsignmentFee = SetControlStyle.SubstractToDecimal(exportConsignmentNoteModel.PayReconsignmentFee, dto.TerminationFreightFee);
                        // Service charge on the statistics row comes straight from
                        // ServiceChargeReceived, with no second step.
                        exportConsignmentNoteModel.PayServiceCharge = dto.ServiceChargeReceived;

                        exportConsignmentNoteModelList.Add(exportConsignmentNoteModel);
                    }
                    #endregion
                    #region 账单
                    if (chkNoteDetail.Checked)
                    {
                        ExportConsignmentNoteModel exportConsignmentNoteModelCheck = null;
                        // In combined mode the check row carries only the consignment and
                        // reconsignment numbers and TerminateTime; in detail-only mode it is a
                        // full copy.
                        if (chkStatistics.Checked)
                        {
                            exportConsignmentNoteModelCheck = new ExportConsignmentNoteModel();
                            exportConsignmentNoteModelCheck.ConsignmentNoteNumber = dto.ConsignmentNoteNumber;
                            exportConsignmentNoteModelCheck.ReconsignmentNoteNumber = dto.ReconsignmentNoteNumber;
                            exportConsignmentNoteModelCheck.TerminateTime = dto.TerminateTime;
                        }
                        else
                        {
                            exportConsignmentNoteModelCheck = CopyData(dto);
                        }
                        exportConsignmentNoteModelCheck.NoteDataType = LabelText.dPd;

                        if (checkDataDTOList != null)
                        {
                            // Check records with a null or empty ReconsignmentNoteNumber never
                            // match, so an empty number on the DTO can't pair with
                            // consignment-level records. The first match is used.
                            CheckDataDTO checkDataDto = checkDataDTOList.Find(f => f.ReconsignmentNoteNumber != null && f.ReconsignmentNoteNumber != "" && f.ReconsignmentNoteNumber == dto.ReconsignmentNoteNumber);

                            if (checkDataDto != null)
                            {
                                exportConsignmentNoteModelCheck.PickUpPayReceived = checkDataDto.PickUpPayReceivedCheck;
                                exportConsignmentNoteModelCheck.CollectionGoodsPaymentReceived = checkDataDto.CollectionGoodsPaymentCheck;
                                exportConsignmentNoteModelCheck.PayReconsignmentFee = checkDataDto.ReconsignmentFeePaidCheck;
                                exportConsignmentNoteModelCheck.PayServiceCharge = checkDataDto.ServiceChargePaidCheck;
                            }
                        }
                        // The check row is added even when no check record matched; it then shows
                        // only the copied or minimal columns.
                        exportConsignmentNoteModelList.Add(exportConsignmentNoteModelCheck);
                    }
                    #endregion
                }

                //合计。
                exportConsignmentNoteModelList.Add(new ExportConsignmentNoteModel());
                // Trailing blank rows follow the same rule as the consignment builder: one always,
                // a second when both views are on.
                if (chkNoteDetail.Checked && chkStatistics.Checked)
                {
                    exportConsignmentNoteModelList.Add(new ExportConsignmentNoteModel());
                }

                dgvStatement.DataSource = exportConsignmentNoteModelList;
            }
            else
            {
                dgvStatement.DataSource = new List<object>();
            }

            SetControlValue();
        }
        /// <summary>
        /// 拷贝数据
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        private ExportConsignmentNoteModel CopyData(ReconsignmentInfoDTO dto)
        {
            // A null dto yields an empty model rather than an exception.
            ExportConsignmentNoteModel exportConsignmentNoteModel = new ExportConsignmentNoteModel();
            if (dto != null)
            {
                exportConsignmentNoteModel.ReconsignmentNoteNumber = dto.ReconsignmentNoteNumber;
                exportConsignmentNoteModel.ConsignmentNoteNumber = dto.ConsignmentNoteNumber;
                exportConsignmentNoteModel.InputTime = dto.InputTime;
                exportConsignmentNoteModel.StationName = dto.StationName;
                exportConsignmentNoteModel.StartLocation = dto.StartLocation;
                exportConsignmentNoteModel.ArrivalLocation = dto.ArrivalLocation;
                exportConsignmentNoteModel.GoodsName = dto.GoodsName;
                exportConsignmentNoteModel.PackageName = dto.PackageName;
                exportConsignmentNoteModel.TotalQuantity = dto.TotalQuantity;
                exportConsignmentNoteModel.TotalWeight = dto.TotalWeight;
                exportConsignmentNoteModel.TotalVolume = dto.TotalVolume;
                exportConsignmentNoteModel.TotalDeclaredValue = dto.TotalDeclaredValue;
                // Same delivery-way mapping as in GetExportConsignmentNoteModel; a null
                // GoodsDeliveryWay throws.
                exportConsignmentNoteModel.GoodsDeliveryWay = dto.GoodsDeliveryWay.Equals(((int)StateEnum.GoodsDeliveryWay.Push).ToString()) ? LabelText.dOo : LabelText.dOf;
                exportConsignmentNoteModel.InvoiceAmount = dto.InvoiceAmount;
                exportConsignmentNoteModel.InvoiceApplicant = dto.InvoiceApplicant;
                exportConsignmentNoteModel.ReceiptQuantity = dto.ReceiptQuantity;
                exportConsignmentNoteModel.ReceiptNumber = dto.ReceiptNumber;
                exportConsignmentNoteModel.ConsignmentRemark = dto.ConsignmentRemark;
                exportConsignmentNoteModel.SalesmanName = dto.SalesmanName;
                exportConsignmentNoteModel.MerchandiserName = dto.MerchandiserName;
                exportConsignmentNoteModel.StaffName = dto.StaffName;
                exportConsignmentNoteModel.ConsignorName = dto.ConsignorName;
                exportConsignmentNoteModel.AttnName = dto.AttnName;
                exportConsignmentNoteModel.AttnMobile = dto.AttnMobile;
                exportConsignmentNoteModel.AttnPhone = dto.AttnPhone;
                exportConsignmentNoteModel.AttnAddress = dto.AttnAddress;
                exportConsignmentNoteModel.ConsigneeName = dto.ConsigneeName;
                exportConsignmentNoteModel.ContactName = dto.ContactName;
                exportConsignmentNoteModel.ContactPhone = dto.ContactPhone;
                exportConsignmentNoteModel.ContactMobile = dto.ContactMobile;
                exportConsignmentNoteModel.ContactAddress = dto.ContactAddress;
                exportConsignmentNoteModel.TerminateTime = dto.TerminateTime;
                exportConsignmentNoteModel.TotalPayment = dto.TotalPayment;
                exportConsignmentNoteModel.DepartureTime = dto.DepartureTime;
                exportConsignmentNoteModel.CarrierPartnerName = dto.CarrierPartnerName;
                exportConsignmentNoteModel.CarrierNumber = dto.CarrierNumber;
                exportConsignmentNoteModel.PickUpPay = dto.PickUpPay;
                exportConsignmentNoteModel.CollectionGoodsPayment = dto.CollectionGoodsPayment;
                // The DTO's ReconsignmentFee is stored as TotalReconsignmentFee. The paid fee is
                // filled only by the builder, not here.
                exportConsignmentNoteModel.TotalReconsignmentFee = dto.ReconsignmentFee;
                exportConsignmentNoteModel.ServiceCharge = dto.ServiceCharge;
            }
            return exportConsignmentNoteModel;

        }
        /// <summary>
        /// 创建装车单对账明细数据。
        /// </summary>
        /// <param name="list">对账装车单集合。</param>
        /// <param name="checkDataDTOList">对账子单集合。</param>
        private void CreateLoadingReconciliationData(List<LoadingNoteDTO> list, List<CheckDataDTO> checkDataDTOList)
        {
            // Stored before the null check, so a null list clears the previous loading notes too.
            // Loading rows are not filtered by fee category.
            this.loadingNoteList = list;
            this.checkDataDTOList = checkDataDTOList;

            if (list != null)
            {

                List<ExportLoadingNoteModel> exportLoadingNoteModelList = new List<ExportLoadingNoteModel>();

                ExportLoadingNoteModel exportLoadingNoteModel = null;
                foreach (var dto in list)
                {
                    #region 装车
                    if (chkStatistics.Checked)
                    {
                        exportLoadingNoteModel = CopyData(dto);
                        exportLoadingNoteModel.NoteDataType = LabelText.dPe;

                        // Paid vehicle and handling fees on the statistics row each combine the
                        // arrival and departure amounts through CalculateToDecimal.
                        exportLoadingNoteModel.PayVehicleFee = SetControlStyle.CalculateToDecimal(dto.ArrivalPayVehicleFee, dto.DeparturePayVehicleFee);
                        exportLoadingNoteModel.PayHandlingFee = SetControlStyle.CalculateToDecimal(dto.ArrivalPayHandlingFee, dto.DeparturePayHandlingFee);
                        // Cleared on the statistics row because this column is only filled on
                        // check rows, from OtherFeePaidCheck.
                        exportLoadingNoteModel.OtherFeePaidCheck = null;

                        exportLoadingNoteModelList.Add(exportLoadingNoteModel);
                    }
                    #endregion
                    #region 账单
                    if (chkNoteDetail.Checked)
                    {
                        ExportLoadingNoteModel exportLoadingNoteModelCheck = null;
                        // The minimal check row holds only LoadingNoteNumber when the statistics
                        // row already shows the descriptive columns.
                        if (chkStatistics.Checked)
                        {
                            exportLoadingNoteModelCheck = new ExportLoadingNoteModel();
                            exportLoadingNoteModelCheck.LoadingNoteNumber = dto.LoadingNoteNumber;
                        }
                        else
                        {
                            exportLoadingNoteModelCheck = CopyData(dto);
                        }
                        exportLoadingNoteModelCheck.NoteDataType = LabelText.dPf;

                        if (checkDataDTOList != null)
                        {
                            // Matches on loading note number and skips check records whose number
                            // is null or empty, so a blank number on the DTO never pairs. The
                            // first match is used.
                            CheckDataDTO checkDataDto = checkDataDTOList.Find(f => f.LoadingNoteNumber == dto.LoadingNoteNumber && f.LoadingNoteNumber != null && f.LoadingNoteNumber != "");

                            if (checkDataDto != null)
                            {
                                exportLoadingNoteModelCheck.PayVehicleFee = checkDataDto.VehicleFeePaidCheck;
                                exportLoadingNoteModelCheck.PayHandlingFee = checkDataDto.HandlingFeePaidCheck;
                                exportLoadingNoteModelCheck.OtherFeePaidCheck = checkDataDto.OtherFeePaidCheck;
                            }
                        }

                        // Added whether or not a check record was found.
                        exportLoadingNoteModelList.Add(exportLoadingNoteModelCheck);
                    }
                    #endregion
                }

                //合计。
                exportLoadingNoteModelList.Add(new ExportLoadingNoteModel());
                // One blank trailing row always, and a second when both views are on.
                if (chkNoteDetail.Checked && chkStatistics.Checked)
                {
                    exportLoadingNoteModelList.Add(new ExportLoadingNoteModel());
                }

                dgvStatement.DataSource = exportLoadingNoteModelList;
            }
            else
            {
                dgvStatement.DataSource = new List<object>();
            }

            SetControlValue();
        }

        /// <summary>
        /// 拷贝数据
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        private ExportLoadingNoteModel CopyData(LoadingNoteDTO dto)
        {
            // The dto must not be null: its members are read without a check.
            ExportLoadingNoteModel exportLoadingNoteModel = new ExportLoadingNoteModel();
            exportLoadingNoteModel.LoadingNoteNumber = dto.LoadingNoteNumber;
            exportLoadingNoteModel.DepartureTime = dto.DepartureTime;
            exportLoadingNoteModel.StationName = dto.StationName;
            exportLoadingNoteModel.ReconciliationStationName = dto.ReconciliationStationName;
            exportLoadingNoteModel.VehicleNumber = dto.VehicleNumber;
            exportLoadingNoteModel.DriverName = dto.DriverName;
            exportLoadingNoteModel.TotalQuantity = dto.TotalQuantity;
            exportLoadingNoteModel.TotalVotes = dto.TotalVotes;
            exportLoadingNoteModel.TotalWeight = dto.TotalWeight;
            exportLoadingNoteModel.TotalVolume = dto.TotalVolume;
            exportLoadingNoteModel.TotalBasicFreightFee = dto.TotalBasicFreightFee;
            exportLoadingNoteModel.TotalPickUpFee = dto.TotalPickUpFee;
            exportLoadingNoteModel.TotalDeliveryFee = dto.TotalDeliveryFee;
            exportLoadingNoteModel.TotalOtherFee = dto.TotalOtherFee;
            exportLoadingNoteModel.TotalConsignmentPayment = dto.TotalConsignmentPayment;
            exportLoadingNoteModel.TotalPickUpPay = dto.TotalPickUpPay;
            exportLoadingNoteModel.TotalCollectionGoodsPayment = dto.TotalCollectionGoodsPayment;
            exportLoadingNoteModel.TotalVehicleFee = dto.TotalVehicleFee;
            // HandlingFee combines the arrival and departure handling fees through
            // CalculateToDecimal; the paid handling fee is set by the builder instead.
            exportLoadingNoteModel.HandlingFee = SetControlStyle.CalculateToDecimal(dto.ArrivalHandlingFee, dto.DepartureHandlingFee);
            return exportLoadingNoteModel;
        }
        #endregion
    }
}
