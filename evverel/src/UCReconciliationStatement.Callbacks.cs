/*
 * Completes the asynchronous reconciliation queries and closes the detail popup on outside clicks.
 * Each query callback first restores the form, re-enabling the query button and title panel and
 * hiding the grid's loading indicator, and then branches on the success flag. On success it passes
 * the returned lists to the builder for its note type; on failure it shows the error tips carried
 * in the message.
 */
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;
using static EvveRel.Application.MainBoundedContext.DTO.StateEnum;
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace evverel
{
    public partial class UCReconciliationStatement : UCContentControl
    {
        /// <summary>
        /// The sender a is tested against both controls, and it is cast to Control for the child
        /// check, so a sender that is not a Control is passed as null.
        /// </summary>
        private void EventFormMouseDown(object a, EventArgs b)
        {
            // Hide only when the click lands outside both dgvSummary and pnlDetailPopup, including
            // any child of dgvSummary. Otherwise clicking inside the popup would close it.
            if (pnlDetailPopup.Visible && !dgvSummary.Equals(a) && !pnlDetailPopup.Equals(a) && !dgvSummary.Contains(a as Control))
            {
                pnlDetailPopup.Visible = false;
            }
        }

        /// <summary>
        /// The flag a reports success, and b supplies the error details that are read only when a
        /// is false.
        /// </summary>
        private void GetConsignmentNoteInfoCallback(bool a,CMessage b,List<ConsignmentNoteDTO> consignmentNoteDTOList, List<ReconsignmentNoteDTO> reconsignmentNoteDTOList, List<CheckDataDTO> checkDataDTOList)
        {
            // The form is restored before the branch, so a failed query still leaves the button
            // and panel usable for a retry.
            this.btnQuery.Enabled = pnlTitle.Enabled = true;
            dgvStatement.IsShowLoading = false;
            if (a)
            {
                // Only the consignment path receives reconsignment notes along with the
                // consignment notes and check data.
                CreateConsignmentReconciliationData(consignmentNoteDTOList, reconsignmentNoteDTOList, checkDataDTOList);
            }
            else
            {
                // This is the only place b is dereferenced, so on success the message is never
                // read.
                DataProcessing.ShowErrorTips(b.ErrorTips, b.BussinessType, b.Resut);
            }
        }


        private void GetLoadingNoteInfoCallback(bool a,CMessage b,List<LoadingNoteDTO> list, List<CheckDataDTO> checkDataDTOList)
        {
            this.btnQuery.Enabled = pnlTitle.Enabled = true;
            dgvStatement.IsShowLoading = false;
            if (a)
            {
                CreateLoadingReconciliationData(list, checkDataDTOList);
            }
            else
            {
                DataProcessing.ShowErrorTips(b.ErrorTips, b.BussinessType, b.Resut);
            }
        }


        
        /// <summary>
        /// The outsourcing and pick-up callbacks route to Show methods rather than the Create
        /// builders used by the other callbacks.
        /// </summary>
        private void GetOutsourcingInfoCallback(bool a, CMessage b, List<OutsourcingNoteDTO> list, List<CheckDataDTO> checkDataDTOList)
        {
            this.btnQuery.Enabled = pnlTitle.Enabled = true;
            dgvStatement.IsShowLoading = false;
            if (a)
            {
                ShowExportDataListOfOutsourcingNote(list, checkDataDTOList);
            }
            else
            {
                DataProcessing.ShowErrorTips(b.ErrorTips, b.BussinessType, b.Resut);
            }
        }

        private void GetReconsignmentInfoCallback(bool a, CMessage b, List<ReconsignmentInfoDTO> list, List<CheckDataDTO> checkDataDTOList)
        {
            this.btnQuery.Enabled = pnlTitle.Enabled = true;
            dgvStatement.IsShowLoading = false;
            if (a)
            {
                CreateReconsignmentReconciliationData(list, checkDataDTOList);
            }
            else
            {
                DataProcessing.ShowErrorTips(b.ErrorTips, b.BussinessType, b.Resut);
            }
        }


        private void GetPickUpSettlementInfoCallback(bool a, CMessage b, List<PickUpSettlementNoteDTO> list, List<CheckDataDTO> checkDataDTOList)
        {
            this.btnQuery.Enabled = pnlTitle.Enabled = true;
            dgvStatement.IsShowLoading = false;
            if (a)
            {
                ShowExportDataListOfPickUpSettlement(list, checkDataDTOList);
            }
            else
            {
                DataProcessing.ShowErrorTips(b.ErrorTips, b.BussinessType, b.Resut);
            }
        }
    }
}
