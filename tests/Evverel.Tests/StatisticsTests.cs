/*
 * Seeds notes at station ids of their own, stats0 to stats5, builds each statistics screen from
 * WorkForm.contentUIs and checks the grid cells and total labels it shows. Billed stores a note
 * through Dispatch, while the delivery test adds loading notes to StubServer.Server.Data directly.
 * Shown sets the StaticDatas company, station and time, hosts and shows the screen and waits for
 * the expected row count; Column then reads one column's cells as strings. Date, station and page
 * changes are made by setting the control and calling the screen's private handler with Call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using evverel;
using Xunit;
using static Evverel.Tests.ServerFixture;

namespace Evverel.Tests
{
    /// <summary>The statistics screen (UCDynamicControl) as WorkForm shows it, against the stand-in server.</summary>
    [Collection("Server")]
    public class StatisticsScreenTests
    {
        /// <summary>
        /// Each billed note gets the same state "5", delivery way "2" and label string; only
        /// station, number, quantity, freight and input time vary, and the reply must be 200.
        /// </summary>
        private static void Billed(string station, string number, int quantity, decimal freight, DateTime input)
        {
            Assert.Equal(200, Dispatch(EnumUIDataType.AddConsignmentNote02, new object[] { new ConsignmentNoteDTO { CompanyUserId = 1, ConsignmentNoteNumber = number, StationId = station, ConsignmentState = "5", GoodsDeliveryWay = "2", LogisticsLabel = "10100", TotalQuantity = quantity, BasicFreightFee = freight, InputTime = input }, "1", 1, "", "", 0 }).Resut);
        }

        /// <summary>Opens the function's screen at the station and waits for its first page.</summary>
        private static UCDynamicControl Shown(Form host, EnumFunctionUIType function, string station, int rows)
        {
            StaticDatas.CompanyUserId = 1;
            StaticDatas.InputStationId = station;
            StaticDatas.EnvironmentDateTime = DateTime.Now;
            UCDynamicControl screen = (UCDynamicControl)WorkForm.contentUIs[function]();
            host.Controls.Add(screen);
            host.Show();
            DataGridView grid = Field<DataGridView>(screen, "YwbKAf0MAQk");
            // The count is that of the first page, for example 15 of the monthly screen's 16
            // notes.
            WaitFor(() => grid.Rows.Count == rows && !((ee56ControlLib.XDataGridViewBase)grid).IsShowLoading);
            return screen;
        }

        private static string[] Column(UCDynamicControl screen, string column)
        {
            DataGridView grid = Field<DataGridView>(screen, "YwbKAf0MAQk");
            // The named field holds the column, whose Index picks the cell; Convert.ToString turns
            // a null cell into an empty string.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[Field<DataGridViewColumn>(screen, column).Index].Value)).ToArray();
        }

        [Fact]
        public void ReceiveStatisticsListsTheNotesBilledAtTheStationOnTheChosenDay()
        {
            // SR1 and SR2 are today's at stats0, SR0 is yesterday's there and SR9 is today's at
            // stats1, so each filter change leaves a different set.
            Billed("stats0", "SR1", 3, 100, DateTime.Now);
            Billed("stats0", "SR2", 5, 200, DateTime.Now);
            Billed("stats0", "SR0", 2, 50, DateTime.Now.AddDays(-1));
            Billed("stats1", "SR9", 9, 90, DateTime.Now);
            List<StationDTO> stations = StaticDatas.listStation;
            // The station buttons are built from listStation, so it is swapped for the two test
            // stations and put back at the end.
            StaticDatas.listStation = new List<StationDTO> { new StationDTO { StationId = "stats0" }, new StationDTO { StationId = "stats1" } };
            using (Form host = new Form())
            {
                // Today at stats0: SR1 and SR2 only.
                UCDynamicControl screen = Shown(host, EnumFunctionUIType.WorkCenter_FinancialManage_ReceiveStatistics, "stats0", 2);
                Assert.Equal(new[] { "SR1", "SR2" }, Column(screen, "hlRKNFSp1dS"));
                Assert.Equal(new[] { "3", "5" }, Column(screen, "FN4KN8GFV54"));
                Field<ee56ControlLib.CalendarPicker>(screen, "qL6KASNRMwc").SelectDate = DateTime.Now.AddDays(-1);
                // After SelectDate is set, the date handler is called directly and reloads for
                // yesterday, which leaves SR0 alone.
                Call(screen, "qL6KASNRMwc_OnDateTimeSelected", null, EventArgs.Empty);
                WaitFor(() => Column(screen, "hlRKNFSp1dS").SequenceEqual(new[] { "SR0" }));
                Assert.Equal(new[] { "SR0" }, Column(screen, "hlRKNFSp1dS"));
                // the other station's button: today's notes billed there
                Field<ee56ControlLib.CalendarPicker>(screen, "qL6KASNRMwc").SelectDate = DateTime.Now;
                // Each station button carries its StationDTO in Tag; the one for stats1 is clicked
                // through its protected OnClick.
                Control stationButton = Field<Panel>(screen, "RggKAHZsMG4").Controls.Cast<Control>().Single(b => ((StationDTO)b.Tag).StationId == "stats1");
                Call(stationButton, "OnClick", EventArgs.Empty);
                WaitFor(() => Column(screen, "hlRKNFSp1dS").SequenceEqual(new[] { "SR9" }));
                Assert.Equal(new[] { "SR9" }, Column(screen, "hlRKNFSp1dS"));
            }
            StaticDatas.listStation = stations;
        }

        [Fact]
        public void DeliveryStatisticsShowsEachCarsFreightAndTheMarginOfAllCars()
        {
            foreach (int i in new[] { 1, 2 })
            {
                // The loading notes go straight into the server's data with a departure time of
                // now and no arrival recorded.
                StubServer.Server.Data.LoadingNotes.Add(new LoadingNoteDTO { LoadingNoteId = "SL" + i, LoadingNoteNumber = "SL" + i, CompanyUserId = 1, StationId = "stats2", ArrivalStationId = "stats3", DepartureTime = DateTime.Now, TotalVehicleFee = 20 * i, DepartureHandlingFee = 5,
                    LoadingNoteDetailList = new List<LoadingNoteDetailDTO> { new LoadingNoteDetailDTO { ConsignmentNoteNumber = "SLN" + i, BasicFreightFee = 100 * i, IntermediaryFee = 10 } } });
            }
            using (Form host = new Form())
            {
                UCDynamicControl screen = Shown(host, EnumFunctionUIType.WorkCenter_FinancialManage_DeliveryStatistics, "stats2", 2);
                Assert.Equal(new[] { "SL1", "SL2" }, Column(screen, "hlRKNFSp1dS"));
                // margin = freight - intermediary fee - vehicle fee - handling fees
                Assert.Equal(new[] { "65", "145" }, Column(screen, "mMIKpViOYXn"));
                Assert.Equal("280", Field<Label>(screen, "mw0KrdUuMF4").Text);
                // EPWKrDw6fgS totals the margins, 65 + 145 = 210, where SL1 gives 100 − 10 − 20 −
                // 5 and SL2 gives 200 − 10 − 40 − 5.
                Assert.Equal("210", Field<Label>(screen, "EPWKrDw6fgS").Text);
                // a click on the freight header sorts the cars in hand, first descending
                DataGridView grid = Field<DataGridView>(screen, "YwbKAf0MAQk");
                Call(grid, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(Field<DataGridViewColumn>(screen, "cIBKNjrDG3j").Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                // SL2's freight of 200 puts it ahead of SL1's 100.
                Assert.Equal(new[] { "SL2", "SL1" }, Column(screen, "hlRKNFSp1dS"));
            }
            using (Form host = new Form())
            {
                // the same cars are still on the road: the arrival station has none arrived
                UCDynamicControl screen = Shown(host, EnumFunctionUIType.WorkCenter_FinancialManage_ArrivalStatistics, "stats3", 0);
                Assert.Empty(Column(screen, "hlRKNFSp1dS"));
            }
        }

        [Fact]
        public void ManageStatisticsPagesTheMonthsNotesFifteenAPage()
        {
            // Billing from the first day of this month keeps all 16 notes in the month whatever
            // today is.
            DateTime first = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            for (int i = 1; i <= 16; i++)
            {
                // The "00" format numbers them SM01 to SM16.
                Billed("stats4", "SM" + i.ToString("00"), i, 10, first.AddHours(i));
            }
            // SM00, billed a month earlier, must stay out of the count.
            Billed("stats4", "SM00", 1, 10, first.AddMonths(-1));
            using (Form host = new Form())
            {
                UCDynamicControl screen = Shown(host, EnumFunctionUIType.WorkCenter_FinancialManage_ManageStatistics, "stats4", 15);
                UCPagination pager = Field<UCPagination>(screen, "rYrKNw1EoYY");
                // 16 notes at 15 a page give 2 pages.
                Assert.Equal(2, pager.TotalPage);
                pager.CurrentPage = 2;
                // After CurrentPage is set the private handler loads the page, and the second page
                // holds only SM16.
                Call(screen, "Pagination_Clicked", pager, EventArgs.Empty);
                WaitFor(() => Column(screen, "hlRKNFSp1dS").Length == 1);
                Assert.Equal(new[] { "SM16" }, Column(screen, "hlRKNFSp1dS"));
                // pfAKNKV8mfL shows SM16's quantity, 16.
                Assert.Equal(new[] { "16" }, Column(screen, "pfAKNKV8mfL"));
            }
        }

        [Fact]
        public void ShipmentTotalsShowTheReceiptFeeAndTheServiceChargeCheque()
        {
            // FillCompanySattistics is called on a screen that is neither hosted nor shown.
            using (UCDynamicControl screen = (UCDynamicControl)WorkForm.contentUIs[EnumFunctionUIType.WorkCenter_FinancialManage_ReceiveStatistics]())
            {
                // The receipt label takes GetReceiptPay, 12, and the service-charge label takes
                // ServiceChargeCheck, 7, not PayServiceCharge, 30.
                Call(screen, "FillCompanySattistics", true, null, new StatisticsConsignmentDTO { TotalPayment = 500, GetReceiptPay = 12, PayServiceCharge = 30, ServiceChargeCheck = 7 });
                Assert.Equal("回单费：12元", Field<Label>(screen, "GRqKrXX6cfN").Text);
                Assert.Equal("服务费：7元", Field<Label>(screen, "lblServiceChargeCheck").Text);
            }
        }

        [Fact]
        public void ManageDataListsAllNotesOfTheStationWhateverTheirDay()
        {
            // A year-old note must be listed beside today's one.
            Billed("stats5", "SD1", 1, 10, DateTime.Now.AddYears(-1));
            Billed("stats5", "SD2", 1, 10, DateTime.Now);
            using (Form host = new Form())
            {
                UCDynamicControl screen = Shown(host, EnumFunctionUIType.WorkCenter_FinancialManage_ManageData, "stats5", 2);
                Assert.Equal(new[] { "SD1", "SD2" }, Column(screen, "hlRKNFSp1dS"));
            }
        }
    }
}
