/*
 * Loads the cash-report data for the control by requesting it through OperateCashReport and
 * OperateLocker, and releases the control's event hooks when it is disposed. Each request method
 * creates a fresh operator object, attaches a result handler, puts the UI into a waiting state and
 * then starts the call. The handlers update the grid, the labels, the report viewer or the fields
 * notSubmittedReportIds and resourcesOccupied. The detail-report handler also recomputes the
 * per-nozzle oil amount, the online payment total and the operator salary before it binds the list
 * to the RDLC report.
 */
using System;
using System.Windows.Forms;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;
using galdalor.Client.BLL.Operate;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using log4net;
using Microsoft.Reporting.WinForms;

namespace evverel
{
	public partial class UCCashBudgetSolutionControl : UCContentControl
	{
        #region 按照窗体线程请求数据

        /// <summary>
        /// Starts a report-list query. It blanks every grid header except the station-name and
        /// hand-state columns, and it empties or creates dateDic so no earlier grouping is left
        /// over. It then shows the grid's loading indicator and disables the date picker before
        /// making the call. Any exception thrown while setting this up is swallowed.
        /// </summary>
        private void GetStationCashReportList(string organizationId, DateTime? startQueryTime, DateTime? endQueryTime,
                                                     List<string> stationCashReportIdList, string custom, Dictionary<string, string> orderList)
        {
            try
            {
                foreach (DataGridViewColumn item in dgvStatisticalReports.Columns)
                {
                    if (item.Index != NCStationName.Index && item.Index != ciHandState.Index)
                    {
                        item.HeaderText = string.Empty;
                    }
                }
                if(dateDic != null)
                {
                    dateDic.Clear();
                }
                else
                {
                    dateDic = new Dictionary<string, List<StationCashReportDTO>>();
                }
                OperateCashReport operateCashReport = new OperateCashReport();
                // The handler must be attached before the call below, because the result comes
                // back through this event, not as a return value.
                operateCashReport.OnGetStationCashReportList += StationCashReportGetCompleted;
                dgvStatisticalReports.IsShowLoading = true;
                this.DtpStatisticalTime.Enabled = false;
                operateCashReport.GetStationCashReportList(organizationId, startQueryTime,endQueryTime, stationCashReportIdList, custom, orderList);
            }
            catch
            { }
        }

        /// <summary>
        /// Queries custom-item records for the station held in the stationId field, not one passed
        /// in, and shows them with the CashBudgetSolutionReport template.
        /// </summary>
        private void GetStationCashCustomList(DateTime? startQueryTime,DateTime? endQueryTime, string custom)
        {
            OperateCashReport operateCashReport = new OperateCashReport();
            operateCashReport.OnGetStationCashCustomList += delegate(bool result, List<StationCashReportDTO> allStationCashCustomList)
            {
                try
                {
                    // 报表更新
                    ReportDataSource reportSource;
                    // The data-source name must match the dataset name declared inside the RDLC
                    // file, or the report cannot bind its data.
                    reportSource = new ReportDataSource("StationReportDataSet", (object)allStationCashCustomList);
                    rptViewrCashBudgetSolution.LocalReport.ReportPath = @"Resources\CashBudgetSolutionReport.rdlc";
                    rptViewrCashBudgetSolution.SetDisplayMode(DisplayMode.PrintLayout);
                    rptViewrCashBudgetSolution.RefreshReport();
                    // Clearing first means the report holds only the newly returned list as its
                    // data source.
                    rptViewrCashBudgetSolution.LocalReport.DataSources.Clear();
                    rptViewrCashBudgetSolution.LocalReport.DataSources.Add(reportSource);
                    rptViewrCashBudgetSolution.RefreshReport();
                }
                catch (Exception ex)
                {
                    MessageDialog.ShowPromptMessage(ex.Message);
                }
            };
            // The label shows only the start time. A null start time formats as an empty string.
            this.lblStation.Text = string.Format("{0}(全部数据)", startQueryTime);
            operateCashReport.GetStationCashCustomList(stationId, startQueryTime, endQueryTime, custom);
        }

        /// <summary>
        /// Requests the detail records and fills in several computed fields on each detail.
        /// isSearch chooses the report template. The submit button stays disabled from the request
        /// until the handler's finally block runs.
        /// </summary>
        private void GetStationCashDetailListForReport(DateTime? startQueryTime,DateTime? endQueryTime, Dictionary<string, string> orderList,bool isSearch = false)
        {
            OperateCashReport operateCashReport = new OperateCashReport();
            operateCashReport.OnGetStationCashDetailListForReport += delegate(bool result, List<StationCashReportDTO> allStationCashCustomList)
            {
                try
                {
                    #region
                    //反向赋值
                    //工作时间
                    WorkHourTimeDTO wkTime;
                    DateTime datetime1;
                    DateTime datetime2;
                    DateTime datetime3;
                    Int32 totalOnlinePayAmount=0;
                    Int32 aliPayAmount = 0; Int32 wechatAmount = 0; Int32 geTuanAmount = 0;
                    // totalOnlinePayAmount is reset once per report, not once per detail. Each
                    // detail's OnlinePayAmount is therefore the running total up to that detail:
                    // two details paying 10 and 20 get 10 and 30.
                    foreach (var stationCashReportDTO in allStationCashCustomList)
                    {
                        totalOnlinePayAmount = 0;
                        aliPayAmount = 0; wechatAmount = 0; geTuanAmount = 0;
                        #region
                        foreach (var detail in stationCashReportDTO.StationCashReportDetails)
                        {
                            #region 计算出油总额
                            //每个枪的出油金额在这里计算出来
                            if (string.IsNullOrEmpty(detail.OpeningReadNumber.ToString()) && string.IsNullOrEmpty(detail.ClosingReadNumber.ToString()))
                                detail.OilLoss = 0.0;
                            else if (string.IsNullOrEmpty(detail.OpeningReadNumber.ToString()) && !string.IsNullOrEmpty(detail.ClosingReadNumber.ToString()))
                                detail.OilLoss = 0.0 - Convert.ToDouble(detail.ClosingReadNumber);
                            else if (!string.IsNullOrEmpty(detail.OpeningReadNumber.ToString()) && string.IsNullOrEmpty(detail.ClosingReadNumber.ToString()))
                                detail.OilLoss = Convert.ToDouble(detail.OpeningReadNumber);
                            else
                                detail.OilLoss = Convert.ToDouble(detail.OpeningReadNumber) - Convert.ToDouble(detail.ClosingReadNumber);

                            // A zero OilLoss sets Amount to zero directly. Otherwise Amount is
                            // OilLoss times OilPrice in decimal, so 200 litres at 7.5 gives 1500.
                            if (detail.OilLoss == 0)
                            {
                                detail.Amount = 0;
                            }
                            else
                            {
                                detail.Amount = (decimal)detail.OilLoss * detail.OilPrice;
                            }
                            #endregion

                            #region 计算油枪出油量
                            // Electron is the electronic reading minus the opening reading, with
                            // no handling for empty values.
                            detail.Electron = Convert.ToDouble(detail.ElectronReadNumber) - Convert.ToDouble(detail.OpeningReadNumber);
                            #endregion

                            #region 计算金额 线上支付总额
                            // A null payment field counts as zero for this detail.
                            aliPayAmount = 0; wechatAmount = 0; geTuanAmount = 0;
                            if (detail.AliPayAmount != null)
                            {
                                aliPayAmount = Convert.ToInt32(detail.AliPayAmount);
                            }
                            if (detail.WechatAmount != null)
                            {
                                wechatAmount = Convert.ToInt32(detail.WechatAmount);
                            }
                            if (detail.GeTuanAmount != null)
                            {
                                geTuanAmount = Convert.ToInt32(detail.GeTuanAmount);
                            }
                            totalOnlinePayAmount = totalOnlinePayAmount + aliPayAmount + wechatAmount + geTuanAmount;
                            #endregion

                            // Looks up the dispatch record whose staff and station match the
                            // report and whose time window covers the report's start and finish.
                            // SingleOrDefault throws if more than one record matches. That
                            // exception goes to the catch below and is shown as a message.
                            wkTime = StaticDatas.StationDispatch.SingleOrDefault(f => f.StaffId == stationCashReportDTO.CreateStaffId && f.StationId == stationCashReportDTO.StationId
                            && DateTime.Compare(f.StartTime, (DateTime)stationCashReportDTO.StartWorkingTime) <= 0 && DateTime.Compare(f.EndTime, (DateTime)stationCashReportDTO.FinishTime) >= 0);

                            //Set值
                            detail.OnlinePayAmount = totalOnlinePayAmount;

                            #region 计算加油员工资
                            // Both branches put only the time of day onto today's date. With a
                            // dispatch record, datetime3 is the midpoint between the record's
                            // start and end. For start 08:00 and end 20:00, the gap is -720
                            // minutes, half of that is -360, and 20:00 minus 6 hours gives 14:00.
                            if (wkTime != null && wkTime.LastDispatchRecord != null)
                            {
                                datetime1 = DateTime.Parse(DateTime.Now.ToLongDateString() + " " + wkTime.StartTime.ToLongTimeString());
                                datetime2 = DateTime.Parse(DateTime.Now.ToLongDateString() + " " + wkTime.EndTime.ToLongTimeString());
                                datetime3 = datetime2.AddMinutes(((TimeSpan)(datetime1 - datetime2)).TotalMinutes / 2);
                            }
                            else
                            {
                                datetime1 = DateTime.Parse(DateTime.Now.ToLongDateString() + " " + ((DateTime)stationCashReportDTO.StartWorkingTime).ToLongTimeString());
                                datetime2 = DateTime.Parse(DateTime.Now.ToLongDateString() + " " + ((DateTime)stationCashReportDTO.FinishTime).ToLongTimeString());
                                // Adding the full gap back to datetime1 makes datetime3 equal to
                                // datetime2, the report's finish time on today's date.
                                datetime3 = datetime1.AddMinutes(((TimeSpan)(datetime2 - datetime1)).TotalMinutes);
                            }
                            int Houer = EvveRel.StaticStatement.DateHelper.CalcWorkTimeDay(datetime1, datetime3);
                            // Salary is StationSalary divided by 30, times Houer, divided by 24,
                            // then rounded to two decimals through a string. For example, 3000 /
                            // 30 * 12 / 24 gives "50.00", which is 50.
                            detail.SalaryOfPetrolOperator = decimal.Parse((stationCashReportDTO.StationSalary / 30 * Houer / 24).ToString("0.00"));
                            #endregion
                        }
                        #endregion
                    }
                    #endregion
                    // 报表更新
                    ReportDataSource reportSource;
                    // Both branches build the same data source. Only the RDLC template differs.
                    if (isSearch)
                    {
                        reportSource = new ReportDataSource("StationReportDataSet", (object)allStationCashCustomList);
                        rptViewrCashBudgetSolution.LocalReport.ReportPath = @"Resources\CashBudgetSolutionReport.rdlc";
                    }
                    else
                    {
                        reportSource = new ReportDataSource("StationReportDataSet", (object)allStationCashCustomList);
                        rptViewrCashBudgetSolution.LocalReport.ReportPath = @"Resources\StatisticsCashReport.rdlc";
                    }
                    rptViewrCashBudgetSolution.SetDisplayMode(DisplayMode.PrintLayout);
                    rptViewrCashBudgetSolution.RefreshReport();
                    rptViewrCashBudgetSolution.LocalReport.DataSources.Clear();
                    rptViewrCashBudgetSolution.LocalReport.DataSources.Add(reportSource);
                    rptViewrCashBudgetSolution.RefreshReport();
                    // The date picker disabled by GetStationCashReportList is re-enabled here, but
                    // only when the report binds without an exception.
                    DtpStatisticalTime.Enabled = true;
                }
                catch (Exception ex)
                {
                    MessageDialog.ShowPromptMessage(ex.Message);
                }
                finally
                {
                    this.rbtn_Submit.Enabled = true;
                }
            };
            this.rbtn_Submit.Enabled = false;
            operateCashReport.GetStationCashDetailListForReport(stationId, startQueryTime, endQueryTime, orderList);
        }

        // 查询未提交的站
        private void NoSubmitStationCashData(DateTime? startQueryTime, DateTime? endQueryTime)
        {
            OperateCashReport operateCashReport = new OperateCashReport();
            // The label text is the same in both branches, and only its colour differs. It turns
            // red for a positive or any non-zero count, and black for zero or null. A null count
            // prints as an empty string.
            operateCashReport.OnGetStationDataCountForNotCheck += delegate(int? count)
            {
                try
                {
                    if (count != 0 && count != null)
                    {
                        this.lblIsCommit.Text = string.Format("是否需要及时核查：未核查站点总数有{0}个", count);
                        this.lblIsCommit.ForeColor = Color.Red;
                    }
                    else
                    {
                        this.lblIsCommit.Text = string.Format("是否需要及时核查：未核查站点总数有{0}个", count);
                        this.lblIsCommit.ForeColor = Color.Black;
                    }
                }
                catch (Exception ex)
                {
                    MessageDialog.ShowPromptMessage(ex.Message);
                }
            };
            operateCashReport.GetStationDataCountForNotCheck(startQueryTime, endQueryTime);
        }

        private void GetStationCashReportListForNotSubmit(DateTime? startQueryTime, DateTime? endQueryTime, string orgId)
        {
            OperateCashReport operateCashReport = new OperateCashReport();
            operateCashReport.OnGetStationCashReportListForNotSubmit += delegate(bool result, List<string> objList)
            {
                try
                {
                    if (result)
                    {
                        this.notSubmittedReportIds = objList;
                    }
                }
                catch (Exception ex)
                {
                    MessageDialog.ShowPromptMessage(ex.Message);
                }
            };
            // Cleared before the request so a stale list is never read. It is set again only when
            // the result is true, so a failed query leaves it null.
            this.notSubmittedReportIds = null;
            operateCashReport.GetStationCashReportListForNotSubmit(startQueryTime, endQueryTime, orgId);
        }

        private void DeleteStationCashCustomProject(DateTime? startQueryTime, DateTime?endQueryTime, string customProjectName, string makeupType, int rowIndex)
        {
            OperateCashReport operateStationCashReport = new OperateCashReport();
            // On failure nothing is shown and the grid is left unchanged. On success the message
            // appears first, and then the matching grid row is removed or refreshed through
            // DeleteAndUpdateCustomProjectGridView.
            operateStationCashReport.OnDeleteStationCashCustomProject += delegate(bool result, string info)
            {
                if (result)
                {
                    MessageDialog.ShowPromptMessage(info);
                    // 调用datagridview返回当前shiftId的数据
                    this.DeleteAndUpdateCustomProjectGridView(customProjectName, makeupType, rowIndex);
                }
            };
            operateStationCashReport.DeleteStationCashCustomProject(startQueryTime, endQueryTime, customProjectName, makeupType);
        }
        // 三查自动完成该工作流程，提交数据
        private void SubmitStationCashReportListForSummary(List<string> cashIdList, StaffDTO staffDTO,
            DateTime? startQuertTime, DateTime? endQueryTime)
        {
            // Disables the submit button before sending so the same list cannot be submitted twice
            // while the request is pending. The result is handled by
            // OnSubmitStationCashReportListForSummary.
            OperateCashReport operateCashReport = new OperateCashReport();
            operateCashReport.OnSubmitStationCashReportListForSummary += OnSubmitStationCashReportListForSummary;
            this.rbtn_Submit.Enabled = false;
            operateCashReport.SubmitStationCashReportListForSummary(cashIdList, staffDTO, startQuertTime, endQueryTime);
        }
        #endregion

        #region 加锁处理-三查表单

        /// <summary>
        /// Asks which resources are held under this staff member's permissions. The answer arrives
        /// through OnGetResourcesOccupiedByPermissions.
        /// </summary>
        private void GetLockDatas(string staffId)
        {
            OperateLocker operateLocker = new OperateLocker();
            operateLocker.OnGetResourcesOccupiedByPermissions += OnGetResourcesOccupiedByPermissions;
            operateLocker.GetResourcesOccupiedByPermissions(staffId);
        }

        /// <summary>
        /// Does nothing when no resource is recorded, so a second call is harmless.
        /// </summary>
        private void UnLock()
        {
            if (this.resourcesOccupied != null)
            {
                OperateLocker operateLocker = new OperateLocker();
                operateLocker.UnLockNote(this.resourcesOccupied.ResourceId);

                // 只要解锁就置空
                this.resourcesOccupied = null;
                // Clearing resourcesOccupied together with setting this flag marks the lock as
                // released for the rest of the control.
                this.isOccupiedSourece = true;
            }
        }
        #endregion

        #region 资源释放

        /// <summary>
        /// Detaches every grid handler and the static StaticEventManager subscription. A static
        /// event keeps a reference to its subscriber, so the control would otherwise stay reachable
        /// after disposal. Any exception is logged and not rethrown.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                dgvStatisticalReports.CellPainting -= dgvData_CellPainting;
                dgvStatisticalReports.DataBindingComplete -= dgvData_DataBindingComplete;
                dgvStatisticalReports.ColumnHeaderMouseClick -= dgvData_ColumnHeaderMouseClick;
                dgvStatisticalReports.CellContentClick -= dgvData_CellDoubleClick;
                dgvStatisticalReports.CellMouseEnter -= dgvData_CellMouseEnter;
                dgvStatisticalReports.CellMouseLeave -= dgvData_CellMouseLeave;
                dgvStatisticalReports.CellClick -= dgvData_CellClick;
                dgvCurBudget.DataBindingComplete -= dgvCurBudget_DataBindingComplete;
                StaticEventManager.OnStationDispatch -= StaticEventManager_OnStationDispatch;
                isSwitchProcedureHandle = null;
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
                // Stops the finalizer from running again for an object that has already been
                // disposed explicitly.
                GC.SuppressFinalize(this);
            }
            catch (Exception ex)
            {
                StaticDatas.EvveRelLog.ErrorFormat("UCCashBudgetSolutionControl Dispose: {0}", ex);
            }
        }

        ~UCCashBudgetSolutionControl()
        {
            // The finalizer goes through the same cleanup path, passing true for disposing.
            Dispose(true);
        }
        #endregion
    }
}
