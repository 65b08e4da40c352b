/*
 * Asks the remote ClientInfoService, through the asynchronous Begin/End pattern, for cash report
 * ids and note numbers in the time range set in ucProcedureBox1, and deletes the notes of the
 * selected grid row. Each method creates its own client and passes the End call's CMessage to a
 * local action. That action either updates shared fields (stationCashReportIds, dtExportData, the
 * note-number lists) or shows error tips. The channel is closed in a finally block, so it is
 * released even when End or the action throws.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

using log4net;

using EvveRel.Application.MainBoundedContext.DTO;



namespace evverel
{
    public partial class UCCashBudgetSolutionControl : UCContentControl
    {
        /// <summary>
        /// Fetches the cash report id list for the local grid and the export time range, then
        /// refreshes the grid when a start time is set.
        /// </summary>
        private void GetReportNoList()
        {
             //现金预算单编号

            ClientInfoService chl = CommunicationFactory.GetInstance().CreateClient<ClientInfoService>(false);

            // Both times are read before the request, so the callback uses the range chosen when
            // it was sent.
            DateTime? startQueryTime = this.ucProcedureBox1.ExportStartTime;
            DateTime? endQueryTime = this.ucProcedureBox1.ExportEndTime;

            Action<bool, CMessage, List<string>, List<StationCashReportDTO>, DateTime?> action = (isSuccessful, msg, stationCashReportIdList, stationCashReportDTOList, dateTime) =>
            {
                if (isSuccessful)
                {
                    stationCashReportIds = stationCashReportIdList;
                    // dateTime is the start time, so a null start time with a set end time skips
                    // the refresh.
                    if (dateTime.HasValue)
                    {
                        UpdateDataGridView(dateTime, endQueryTime);
                    }

                }
                else
                {
                    DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);

                }
            };

            // Any exception from End or from the action is shown in a message box instead of
            // propagating.
            chl.BeginGetStationCashReportIdList(HccContext.PowerGridInCenter.LocalId, startQueryTime, endQueryTime, (ar) =>
            {
                try
                {
                    action(ar.IsCompleted, chl.EndGetStationCashReportIdList(ar), null, null, startQueryTime);
                }
                catch(Exception ex){
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    ChannelService.Close(chl);
                }

            });
        }

        /// <summary>
        /// Fetches note numbers whose makeup type is one of the two change states, then either
        /// prompts the user or refreshes the grid.
        /// </summary>
        private void GetNoteNoList()
        { 
            ClientInfoService chl = CommunicationFactory.GetInstance().CreateClient<ClientInfoService>(false);

            DateTime? startQueryTime = this.ucProcedureBox1.ExportStartTime;
            DateTime? endQueryTime = this.ucProcedureBox1.ExportEndTime;

            Action<bool, CMessage, int, Dictionary<string, int>> action = (isSuccessful, msg, noteCheckCount, notCheckDic) =>
            {
                if (isSuccessful)
                {

                    // A positive count means notes still need checking, so a modal tip dialog is
                    // shown instead of refreshing the grid.
                    if (noteCheckCount > 0)
                    {
                        CashReportTipForm cashReportTipForm = new CashReportTipForm(true);
                        cashReportTipForm.StartPosition = FormStartPosition.CenterParent;                       
                        cashReportTipForm.ShowDialog(this);
                        // The exact type test means a null parent or a form derived from WorkForm
                        // does not switch steps.
                        if (cashReportTipForm.DialogResult == DialogResult.OK && this.ParentForm != null && this.ParentForm.GetType() == typeof(WorkForm))
                        {
                            (this.ParentForm as WorkForm).SwitchContentUIByProcedureStep(EnumProcedureStepType.预算概算结果确认);

                        }
                            
                    }
                    else
                    {
                        UpdateGridViewXy(startQueryTime, endQueryTime, null, false);
                    }
                }
                else
                {
                    DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
                }
            };

            // Int32.GetHashCode returns the value itself, so each entry is the decimal text of the
            // enum value, e.g. 3 becomes "3".
            List<string> change_state_list = new List<string>()
            {
                ((int)StateEnum.MakeupType.单价计算改变).GetHashCode().ToString(),
                ((int)StateEnum.MakeupType.工程量改变).GetHashCode().ToString()
            };

            chl.BeginGetNoteNoList(HccContext.PowerGridInCenter.LocalId, startQueryTime, endQueryTime, change_state_list, (ar) =>
            {
                try
                {
                    action(ar.IsCompleted, chl.EndGetNoteNoList(ar), 0, null);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    ChannelService.Close(chl);
                }

            });
         
        }
      
       
        /// <summary>
        /// Requires at least one selected row, or SelectedRows[0] throws; only the first selected
        /// row is handled.
        /// </summary>
        private void RowErrorRemoveClick()
        {
            string customProjectName = this.dataGridView1.SelectedRows[0].Cells["col_custom_project_name"].Value.ToString();
            string makeupType = this.dataGridView1.SelectedRows[0].Cells["col_makeup_type"].Value.ToString();
            // The index is captured at click time and later used on dtExportData directly, so
            // table and grid rows must stay in the same order.
            int rowIndex = this.dataGridView1.SelectedRows[0].Index;
            ClientInfoService chl = CommunicationFactory.GetInstance().CreateClient<ClientInfoService>(false);
            Action<bool, CMessage> action = (isSuccessful, msg) =>
            {
                    if (isSuccessful)
                    {
                        dtExportData.Rows.Remove(dtExportData.Rows[rowIndex]);
                        dataGridView1.DataSource = dtExportData;
                        // This is a suffix match: "2" would match a value whose text is "12", and
                        // an empty cell always matches, so it counts as a quantity change.
                        if (((int)StateEnum.MakeupType.工程量改变).GetHashCode().ToString().EndsWith(makeupType))
                        {
                            if (strNoteNoChangedList != null && strNoteNoChangedList.Contains(customProjectName))
                            {
                                strNoteNoChangedList.Remove(customProjectName);
                            }
                        }
                        else
                        {
                            // Any other makeup type is removed from strNoteNoNicrosList instead.
                            if (strNoteNoNicrosList != null && strNoteNoNicrosList.Contains(customProjectName))
                            {
                                strNoteNoNicrosList.Remove(customProjectName);
                            }
                        }

                    }
                    else
                    {
                        DataProcessing.ShowErrorTips(msg.ErrorTips, msg.BussinessType, msg.Resut, msg.ContactMsg);
                    }
            };

            chl.BeginDeleteNoteListByCustomProjectName(HccContext.PowerGridInCenter.LocalId, customProjectName, (ar) =>
            {
                try
                {
                    action(ar.IsCompleted, chl.EndDeleteNoteListByCustomProjectName(ar));
                }
                catch (Exception ex){

                    MessageBox.Show(ex.Message);
                }
                finally
                {

                    ChannelService.Close(chl);
                }
            

            });
            
        }
    }
}
