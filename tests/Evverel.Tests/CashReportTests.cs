/*
 * Drives the cash report's dialogs and screen by setting their private controls and calling their
 * handlers by name through ServerFixture's Field and Call, then checks what reaches
 * StubServer.Server.Data and the grid. SignIn fills the static session values that every form
 * reads, and OpenCashReport builds on it: it adds a station and two notes through Dispatch, opens
 * the screen from WorkForm.contentUIs inside a host form, and waits until the grid is bound.
 * DayCell locates one figure by matching an item's row with the column whose dateDic entry is
 * dated Day. Dialogs that open while a handler runs are filled or closed by WinForms Timers that
 * scan Application.OpenForms. The "Server" collection keeps xUnit from running these tests in
 * parallel with the rest of that collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;
using evverel;
using Xunit;
using static Evverel.Tests.ServerFixture;

namespace Evverel.Tests
{
    /// <summary>The daily cash report's dialogs: their buttons' handlers, through the dispatcher to the stand-in server.</summary>
    [Collection("Server")]
    public class CashReportTests
    {
        /// <summary>
        /// Sets the static session values: company 1, staff "1001" and station "10". OpenCashReport
        /// and several tests change or assert on these later.
        /// </summary>
        private static void SignIn()
        {
            StaticDatas.CompanyUserId = 1;
            StaticDatas.StaffId = "1001";
            StaticDatas.StaffName = "张三";
            StaticDatas.InputStationId = "10";
            StaticDatas.InputStationName = "总站";
        }

        [Fact]
        public void OtherExpenseIsSavedAndAnEmptyOrWrongAmountIsNot()
        {
            SignIn();
            DateTime day = new DateTime(2024, 3, 5);
            // Only makeups added after this count are compared below, through Skip(before).
            int before = StubServer.Server.Data.StationCashMakeups.Count;
            using (OtherExpensesForm wrong = new OtherExpensesForm(false, "员工返利", "放出", day))
            {
                // With no amount entered, the OK button starts disabled.
                Assert.False(Field<XShadowButton>(wrong, "btnOk").Enabled);
                // An amount with three decimals still enables OK, so the rejection can only come
                // from btnOK_Click.
                Field<XTextBox>(wrong, "txtAmount").Text = "12.345";
                Assert.True(Field<XShadowButton>(wrong, "btnOk").Enabled);
                // This click must store nothing: the comparison below expects exactly the two
                // amounts saved afterwards.
                Call(wrong, "btnOK_Click", null, EventArgs.Empty);
                // A whitespace-only amount disables OK again.
                Field<XTextBox>(wrong, "txtAmount").Text = " ";
                Assert.False(Field<XShadowButton>(wrong, "btnOk").Enabled);
            }
            foreach (string amount in new[] { "120.50", "30" })
            {
                // "30" is opened with the income type string and "120.50" with the pay-out one, so
                // the order of saved types is PayOut then Income.
                using (OtherExpensesForm form = new OtherExpensesForm(false, "员工返利", amount == "30" ? "收入" : "放出", day))
                {
                    Field<XTextBox>(form, "txtAmount").Text = amount;
                    Field<XTextBox>(form, "txtExpenseRemark").Text = "油费";
                    Call(form, "btnOK_Click", null, EventArgs.Empty);
                    // The result is waited for rather than read at once, so a DialogResult that is
                    // set after the handler returns is still seen.
                    WaitFor(() => form.DialogResult == DialogResult.OK);
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
            }
            // This relies on makeups being appended in the order they were saved.
            List<StationCashMakeupDTO> saved = StubServer.Server.Data.StationCashMakeups.Skip(before).ToList();
            // The texts "120.50" and "30" must arrive as the decimals 120.50 and 30.
            Assert.Equal(new decimal?[] { 120.50m, 30m }, saved.Select(m => m.MakeupAmount));
            Assert.Equal(new[] { ((int)StateEnum.MakeupType.PayOut).ToString(), ((int)StateEnum.MakeupType.Income).ToString() }, saved.Select(m => m.MakeupType));
            Assert.All(saved, m => Assert.Equal("油费", m.MakeupRemark));
        }

        [Fact]
        public void CustomNameMustBeNewToBeAccepted()
        {
            // The form is given one existing name, which the first attempt below reuses.
            using (AddCashCustomForm form = new AddCashCustomForm(true, new List<string> { "运费" }))
            {
                // While OkButton_Click runs, this timer closes and counts every OperateTipForm
                // that is open, so a tip shown by the handler cannot hold the test.
                Timer closeTip = new Timer { Interval = 200 };
                int tips = 0;
                closeTip.Tick += delegate { foreach (OperateTipForm tip in Application.OpenForms.OfType<OperateTipForm>().ToList()) { tips++; tip.Close(); } };
                closeTip.Start();
                // The name is padded with spaces, so it matches the existing name only if the
                // handler trims before comparing.
                Field<XTextBox>(form, "nameTextBox").Text = " 运费 ";
                Call(form, "OkButton_Click", null, EventArgs.Empty);
                closeTip.Stop();
                // Exactly one tip must have been shown for the duplicate, and the dialog must stay
                // open.
                Assert.Equal(1, tips);
                Assert.Equal(DialogResult.None, form.DialogResult);
                Field<XTextBox>(form, "nameTextBox").Text = " 停车费 ";
                Call(form, "OkButton_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // The accepted name is returned trimmed.
                Assert.Equal("停车费", form.CashCustomName);
            }
        }

        /// <summary>The first day of this month: the earliest report not yet submitted, the one the screen shows in its open column.</summary>
        private static readonly DateTime Day = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

        /// <summary>The cash report screen as WorkForm opens it, for a station of its own (of another company, so that the company's station list stays) with two notes billed on Day.</summary>
        private static Control OpenCashReport(Form host, string station)
        {
            // Signs in, then moves the session to the given station, so each test works on a
            // station of its own.
            SignIn();
            StaticDatas.InputStationId = station;
            // The check and the add are done under one lock on the shared data, so a station is
            // never added twice.
            lock (StubServer.Server.Data)
            {
                if (!StubServer.Server.Data.Stations.Any(s => s.StationId == station))
                {
                    StubServer.Server.Data.Stations.Add(new StationDTO { StationId = station, CompanyUserId = 18, StationName = station });
                }
            }
            // Two notes with spot pay 100 and 50, both at 9:00 on Day, make Day's income 150.
            // Their numbers are the station plus the amount, for example "c18a100".
            foreach (decimal spotPay in new[] { 100m, 50m })
            {
                Assert.Equal(200, Dispatch(EnumUIDataType.AddConsignmentNote02, new object[] { new ConsignmentNoteDTO { CompanyUserId = 1, ConsignmentNoteNumber = station + spotPay, StationId = station, SpotPay = spotPay, GoodsDeliveryWay = "1", InputTime = Day.AddHours(9) }, "1", 1, "", "", 0 }).Resut);
            }
            // The screen comes from the same factory delegate that WorkForm uses, so it loads the
            // way it does there.
            Control screen = WorkForm.contentUIs[EnumFunctionUIType.WorkCenter_FinancialManage_CashReport]();
            host.Controls.Add(screen);
            host.Show();
            // The grid is bound asynchronously, and callers read cells only after it holds a
            // DataTable.
            WaitFor(() => Grid(screen).DataSource is System.Data.DataTable);
            return screen;
        }

        private static XDataGridViewBase Grid(Control screen)
        {
            // Searches nested controls and takes the first match; it throws if the grid is absent.
            return (XDataGridViewBase)screen.Controls.Find("dgvStatisticalReports", true)[0];
        }

        /// <summary>The row of an item (its resource name) and the column of Day's report.</summary>
        private static DataGridViewCell DayCell(Control screen, string item)
        {
            // dateDic maps each column key to that column's reports; Day's column is the one whose
            // key's first report is dated Day.
            XDataGridViewBase grid = Grid(screen);
            Dictionary<string, List<StationCashReportDTO>> days = Field<Dictionary<string, List<StationCashReportDTO>>>(screen, "dateDic");
            string day = days.Where(d => d.Value[0].ReportDate == Day).Select(d => d.Key).FirstOrDefault();
            // Rows are identified by the resource name held in their NCStationName cell.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => item.Equals(r.Cells["NCStationName"].Value));
            DataGridViewColumn column = grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.DataPropertyName == day);
            // Returns null rather than throwing when the day, row or column is not there yet, so
            // callers can poll it inside WaitFor.
            return day == null || row == null || column == null ? null : row.Cells[column.Index];
        }

        [Fact]
        public void ScreenShowsTheDaysIncomeComputedFromItsNotes()
        {
            using (Form host = new Form { Size = new System.Drawing.Size(1250, 750) })
            {
                Control screen = OpenCashReport(host, "c18a");
                // The "{0:N}" format gives the current culture's two-decimal text, for example
                // "150.00", which is what the cell holds.
                Assert.Equal(string.Format("{0:N}", 150m), DayCell(screen, "UCCashBudgetSolutionControl_StationCashReportGetCompleted_今日收入").Value);
                // the opening balance, the revenue subtotal and the closing balance have their figures too
                Assert.Equal(string.Format("{0:N}", 0m), DayCell(screen, "UCCashBudgetSolutionControl_StationCashReportGetCompleted_昨日结存").Value);
                // With an opening balance of 0, the subtotal and closing balance both equal the
                // income of 100 + 50.
                Assert.Equal(string.Format("{0:N}", 150m), DayCell(screen, "UCCashBudgetSolutionControl_StationCashReportGetCompleted_今日小计").Value);
                Assert.Equal(string.Format("{0:N}", 150m), DayCell(screen, "UCCashBudgetSolutionControl_StationCashReportGetCompleted_结存").Value);
                // Exactly one stored report must exist for the station and Day.
                StationCashReportDTO stored = StubServer.Server.Data.StationCashReports.Single(r => r.StationId == "c18a" && r.ReportDate == Day);
                Assert.Equal(150m, stored.ConsignmentSpotPayCheck);
                Assert.Equal(150m, stored.CurrentBalance);
                // the pointer leaving a row's header cell (column -1) is no error
                Call(screen, "dgvData_CellMouseLeave", null, new DataGridViewCellEventArgs(-1, 0));
                // a report search's reply is shown from the reports it returns (the query empties dateDic before it asks)
                DateTime searched = Day.AddMonths(-3);
                Field<Dictionary<string, List<StationCashReportDTO>>>(screen, "dateDic").Clear();
                Call(screen, "onReportSearched", true, null, new List<StationCashReportDTO> { new StationCashReportDTO { StationId = "c18a", ReportDate = searched, ConsignmentSpotPayCheck = 70m } });
                // The searched date must yield exactly one key, and that key must name a visible
                // column.
                string key = Field<Dictionary<string, List<StationCashReportDTO>>>(screen, "dateDic").Where(d => d.Value[0].ReportDate == searched).Select(d => d.Key).SingleOrDefault();
                Assert.NotNull(key);
                DataGridViewRow income = Grid(screen).Rows.Cast<DataGridViewRow>().Single(r => "UCCashBudgetSolutionControl_StationCashReportGetCompleted_今日收入".Equals(r.Cells["NCStationName"].Value));
                Assert.Equal(string.Format("{0:N}", 70m), income.Cells[Grid(screen).Columns.Cast<DataGridViewColumn>().Single(c => c.Visible && c.DataPropertyName == key).Index].Value);
            }
        }

        [Fact]
        public void EachOpenDayHasItsOwnColumnWithItsOwnFigures()
        {
            using (Form host = new Form { Size = new System.Drawing.Size(1250, 750) })
            {
                Control screen = OpenCashReport(host, "c18e");
                // two days of last month, neither submitted, each with a note of its own
                DateTime first = Day.AddMonths(-1);
                foreach (int day in new[] { 0, 1 })
                {
                    // Spot pay is 200 - 120 × day: 200 on the first day and 80 on the second.
                    Assert.Equal(200, Dispatch(EnumUIDataType.AddConsignmentNote02, new object[] { new ConsignmentNoteDTO { CompanyUserId = 1, ConsignmentNoteNumber = "c18e-" + day, StationId = "c18e", SpotPay = 200m - 120m * day, GoodsDeliveryWay = "1", InputTime = first.AddDays(day).AddHours(9) }, "1", 1, "", "", 0 }).Resut);
                }
                // The bound source is kept so the rebinding after the search can be detected by
                // reference.
                object shown = Grid(screen).DataSource;
                Field<CalendarPicker>(screen, "DtpStatisticalTime").SelectDate = first;
                Call(screen, "btnSearch_Click", null, EventArgs.Empty);
                // Waits until the grid has been rebound to a different source after the search.
                WaitFor(() => Grid(screen).DataSource != shown);
                Dictionary<string, List<StationCashReportDTO>> days = Field<Dictionary<string, List<StationCashReportDTO>>>(screen, "dateDic");
                DataGridViewRow income = Grid(screen).Rows.Cast<DataGridViewRow>().Single(r => "UCCashBudgetSolutionControl_StationCashReportGetCompleted_今日收入".Equals(r.Cells["NCStationName"].Value));
                // Each date must map to exactly one key and one visible column, so the two days
                // cannot share a column.
                Func<DateTime, object> incomeOf = d => income.Cells[Grid(screen).Columns.Cast<DataGridViewColumn>().Single(c => c.Visible && c.DataPropertyName == days.Single(k => k.Value[0].ReportDate == d).Key).Index].Value;
                Assert.Equal(string.Format("{0:N}", 200m), incomeOf(first));
                Assert.Equal(string.Format("{0:N}", 80m), incomeOf(first.AddDays(1)));
            }
        }

        [Fact]
        public void OtherIncomeEnteredInItsCellIsStoredAndShown()
        {
            using (Form host = new Form { Size = new System.Drawing.Size(1250, 750) })
            {
                Control screen = OpenCashReport(host, "c18b");
                DataGridViewCell cell = DayCell(screen, "UCCashBudgetSolutionControl_StationCashReportGetCompleted_其它收入");
                // The other-income cell is of the editable extent type, which lets a double click
                // open an entry dialog.
                Assert.IsType<DataGridViewTextBoxCellEditableExtent>(cell);
                // This timer fills the first OtherExpensesForm it finds and stops itself, so the
                // amount is entered once.
                Timer fill = new Timer { Interval = 100 };
                fill.Tick += delegate
                {
                    foreach (OtherExpensesForm form in Application.OpenForms.OfType<OtherExpensesForm>().ToList())
                    {
                        fill.Stop();
                        Field<XTextBox>(form, "txtAmount").Text = "30";
                        Call(form, "btnOK_Click", null, EventArgs.Empty);
                    }
                };
                fill.Start();
                Call(screen, "dgvData_CellDoubleClick", null, new DataGridViewCellEventArgs(cell.ColumnIndex, cell.RowIndex));
                // The double click must store exactly one makeup for the station: 30, dated Day.
                StationCashMakeupDTO makeup = StubServer.Server.Data.StationCashMakeups.Single(m => m.StationId == "c18b");
                Assert.Equal(30m, makeup.MakeupAmount);
                Assert.Equal(Day, makeup.ReportDate);
                // the screen asks again: the day's other income and balance now hold the amount
                Func<object> otherIncome = () => { DataGridViewCell shown = DayCell(screen, "UCCashBudgetSolutionControl_StationCashReportGetCompleted_其它收入"); return shown == null ? null : shown.Value; };
                WaitFor(() => string.Format("{0:N}", 30m).Equals(otherIncome()));
                Assert.Equal(string.Format("{0:N}", 30m), otherIncome());
                // The balance is the notes' 150 plus the other income of 30.
                Assert.Equal(180m, StubServer.Server.Data.StationCashReports.Single(r => r.StationId == "c18b" && r.ReportDate == Day).CurrentBalance);
            }
        }

        [Fact]
        public void SubmitSendsOnlyTheTickedDaysReports()
        {
            using (Form host = new Form { Size = new System.Drawing.Size(1250, 750) })
            {
                Control screen = OpenCashReport(host, "c18c");
                // Looks the report up again on every call, so each assert sees the latest stored
                // state.
                Func<StationCashReportDTO> day = () => StubServer.Server.Data.StationCashReports.Single(r => r.StationId == "c18c" && r.ReportDate == Day);
                // no day ticked: nothing is submitted
                Call(screen, "rbtn_Submit_Click", null, EventArgs.Empty);
                Assert.Null(day().StationSubmitTime);
                DataGridViewCell cell = DayCell(screen, "UCCashBudgetSolutionControl_StationCashReportGetCompleted_今日收入");
                ((DataGridViewCheckboxHeaderCell)Grid(screen).Columns[cell.ColumnIndex].HeaderCell).Checked = true;
                Call(screen, "rbtn_Submit_Click", null, EventArgs.Empty);
                // Submitting sets the submit time, and the staff recorded is the signed-in "1001".
                WaitFor(() => day().StationSubmitTime != null);
                Assert.Equal("1001", day().StationStaffId);
                Assert.Equal("2", day().DataSubmitState);
                // submitted, the day is summed up under its own date: the screen asks again and shows it in a summary column
                Assert.Equal(Day, day().SummaryReportDate);
                WaitFor(() => Field<Dictionary<string, List<StationCashReportDTO>>>(screen, "dateDic").Any(d => d.Key.EndsWith("_汇总") && d.Value[0].ReportDate == Day));
                // The income figure stays 150 after the day moves into its summary column.
                Assert.Equal(string.Format("{0:N}", 150m), DayCell(screen, "UCCashBudgetSolutionControl_StationCashReportGetCompleted_今日收入").Value);
            }
        }

        [Fact]
        public void WhileAnotherStaffHoldsTheStationsCashReportNoAmountCanBeEntered()
        {
            // Before the screen opens, the station's cash report resource is registered for staff
            // "2002"; the call must return 200.
            Assert.Equal(200, Dispatch(EnumUIDataType.GetResourcesOccupiedByPermissions, new object[] { 1, "c18d", ((int)StateEnum.PermissionsResourceNumber.StationFinancialManagementCashReport).ToString(), "c18d", "2002", "李四", (short)0 }).Resut);
            using (Form host = new Form { Size = new System.Drawing.Size(1250, 750) })
            {
                Control screen = OpenCashReport(host, "c18d");
                // The screen shows the staff holding the resource, and the label's text starts
                // with that staff's name.
                WaitFor(() => Field<Label>(screen, "labStaffName").Visible);
                Assert.StartsWith("李四", Field<Label>(screen, "labStaffName").Text);
                int dialogs = 0;
                // Counts and closes any OtherExpensesForm that opens while the double click is
                // handled.
                Timer close = new Timer { Interval = 100 };
                close.Tick += delegate { foreach (OtherExpensesForm form in Application.OpenForms.OfType<OtherExpensesForm>().ToList()) { dialogs++; form.Close(); } };
                close.Start();
                DataGridViewCell cell = DayCell(screen, "UCCashBudgetSolutionControl_StationCashReportGetCompleted_其它收入");
                Call(screen, "dgvData_CellDoubleClick", null, new DataGridViewCellEventArgs(cell.ColumnIndex, cell.RowIndex));
                close.Stop();
                // No entry dialog may have opened while the resource was held by the other staff.
                Assert.Equal(0, dialogs);
            }
        }
    }
}
