/*
 * Stores consignment and loading notes through Dispatch, then drives the statistics detail form
 * and the export screen through their private members, read and invoked with Field and Call.
 * WaitFor polls until their grids have finished loading. StoredNote returns the stored copy whose
 * ConsignmentNoteId the loading and settlement details point at, so notes must be stored before
 * any loading note that lists them. StaticDatas.CompanyUserId and InputStationId are process-wide
 * statics that each test sets before opening a form. Each test keeps to its own note numbers and
 * station ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DBOperatorLib;
using EvveRel.Application.MainBoundedContext.DTO;
using evverel;
using ee56ControlLib;
using galdalor.Client.Model;
using Xunit;
using static Evverel.Tests.ServerFixture;

namespace Evverel.Tests
{
    /// <summary>The statistics' note detail (OperationDetailForm) and the export screen (UCStaticsExports), against the stand-in server.</summary>
    [Collection("Server")]
    public class StaticsExportsTests
    {
        /// <summary>
        /// Out slot 1 of the reply carries the note as stored; callers rely on it having a
        /// ConsignmentNoteId, which the note passed in did not set.
        /// </summary>
        private static ConsignmentNoteDTO StoredNote(ConsignmentNoteDTO note)
        {
            // Company id 1 is the same value the tests put in StaticDatas.CompanyUserId before
            // opening a screen.
            note.CompanyUserId = 1;
            return (ConsignmentNoteDTO)Out(Dispatch(EnumUIDataType.AddConsignmentNote02, new object[] { note, "1", 1, "", "", 0 }), 1);
        }

        /// <summary>
        /// Stores a departed loading note from the given station to st49 with a vehicle fee of 300
        /// and one detail of quantity 1 per given note; with no notes, as in the export test, the
        /// detail list is empty.
        /// </summary>
        private static void StoredLoading(string number, string station, params ConsignmentNoteDTO[] notes)
        {
            LoadingNoteDTO loading = new LoadingNoteDTO { CompanyUserId = 1, LoadingNoteNumber = number, StationId = station, ArrivalStationId = "st49", TotalVehicleFee = 300,
                LoadingNoteState = ((int)StateEnum.LoadingNoteState.HasDeparture).ToString(),
                LoadingNoteDetailList = notes.Select(n => new LoadingNoteDetailDTO { ConsignmentNoteId = n.ConsignmentNoteId, ConsignmentNoteNumber = n.ConsignmentNoteNumber, LoadingQuantity = 1 }).ToList() };
            // 200 is the reply code each Dispatch assertion here takes as success.
            Assert.Equal(200, Dispatch(EnumUIDataType.AddLoadingNote, new object[] { loading, 0 }).Resut);
        }

        /// <summary>
        /// Opens the detail for a loading note with freight 500 and intermediary fee 120 on the
        /// summary, and returns once gv_Body has stopped loading; the caller disposes the form.
        /// </summary>
        private static OperationDetailForm ShownDetail(string station, string number)
        {
            StaticDatas.CompanyUserId = 1;
            // as UCDynamicControl opens it for a clicked loading note
            OperationDetailForm form = new OperationDetailForm(false, station, false, number,
                new StatisticsLoadingDTO { LoadingNoteNumber = number, VehicleNumber = "浙A0001", BasicFreightFee = 500, IntermediaryFee = 120 });
            form.Show();
            MergerDataGridView grid = Field<MergerDataGridView>(form, "gv_Body");
            // Waiting on IsShowLoading rather than on a row count lets the other-station check
            // wait for an empty result.
            WaitFor(() => !grid.IsShowLoading);
            return form;
        }

        [Fact]
        public void LoadingNoteDetailListsItsWaybillsAndSortsThemByServiceFee()
        {
            // OD1 has the label string 10100 and the higher fee, 5; it is the note that comes out
            // with the two ticks in the export below.
            ConsignmentNoteDTO first = StoredNote(new ConsignmentNoteDTO { ConsignmentNoteNumber = "OD1", ServiceCharge = 5, LogisticsLabel = "10100",
                ConsignmentState = ((int)StateEnum.ConsignmentState.Signed).ToString() });
            // OD2 has no labels and a fee of 2, so a sort by fee puts it ahead of OD1.
            ConsignmentNoteDTO second = StoredNote(new ConsignmentNoteDTO { ConsignmentNoteNumber = "OD2", ServiceCharge = 2,
                ConsignmentState = ((int)StateEnum.ConsignmentState.OpenSingle).ToString() });
            // ODL1 departs from st41 with both notes.
            StoredLoading("ODL1", "st41", first, second);

            // the note is the departure station's: another station's detail stays empty
            OperationDetailForm other = ShownDetail("st42", "ODL1");
            Assert.Equal(0, Field<MergerDataGridView>(other, "gv_Body").RowCount);
            other.Dispose();

            OperationDetailForm form = ShownDetail("st41", "ODL1");
            try
            {
                MergerDataGridView grid = Field<MergerDataGridView>(form, "gv_Body");
                WaitFor(() => grid.RowCount == 2);
                Assert.Equal(new object[] { "OD1", "OD2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["BeHyLLNBg0"].Value));
                // GvuyhSlUsM shows each note's state as text, Signed for OD1 and OpenSingle for
                // OD2, and jYoXDVZD5h keeps OD1's fee as the decimal 5.
                Assert.Equal("已配送", grid.Rows[0].Cells["GvuyhSlUsM"].Value);
                Assert.Equal("已开单", grid.Rows[1].Cells["GvuyhSlUsM"].Value);
                Assert.Equal(5m, grid.Rows[0].Cells["jYoXDVZD5h"].Value);
                // basic freight less intermediary fee
                Assert.Equal("发车货款： 380", Field<Label>(form, "lbl_BelongStationReceivablesFee").Text);

                // a click on the service fee total's header orders the rows by that total
                DataGridViewColumn total = grid.Columns["jYoXDVZD5h"];
                // The handler is called directly with row index -1, as a header click gives; the
                // ascending order by fee puts 2 before 5.
                Call(form, "mdgvPendingStatistics_ColumnHeaderMouseClick2", grid, new DataGridViewCellEventArgs(total.Index, -1));
                // the sorted list is bound when the application is next idle (no message loop here)
                Application.RaiseIdle(EventArgs.Empty);
                Assert.Equal(new object[] { "OD2", "OD1" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["BeHyLLNBg0"].Value));
                Assert.Equal(total.Index, grid.SortedColumnIndex);

                // a click on the number's header orders by the number, the other way round, and the shown texts stay
                Call(grid, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(grid.Columns["BeHyLLNBg0"].Index, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
                // OD1 is back before OD2, and row 1, OD2, still shows the OpenSingle text, so the
                // state texts moved with their notes.
                Assert.Equal(new object[] { "OD1", "OD2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["BeHyLLNBg0"].Value));
                Assert.Equal("已开单", grid.Rows[1].Cells["GvuyhSlUsM"].Value);

                // the export rows (what the export label writes): the labels as ticks, then the fee
                ExcelWriter writer = new ExcelWriter();
                // CreateExportDataRows gets a writer that already holds a sheet, named after the
                // loading note.
                writer.CreateSheet("ODL1");
                // These columns map to cells 0, 1 and 2 in this order: the number, MfpXLHyYkb with
                // the labels, and opeX58BIUO with the fee.
                List<DataGridViewColumn> columns = new List<DataGridViewColumn> { grid.Columns["BeHyLLNBg0"], grid.Columns["MfpXLHyYkb"], grid.Columns["opeX58BIUO"] };
                // Data rows start at sheet row 0 with no header row, one per grid row in the
                // grid's current order, OD1 then OD2.
                Call(form, "CreateExportDataRows", writer, columns, grid);
                // A GUID name keeps each run on its own temporary file.
                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".xls");
                writer.Save(file);
                using (System.IO.FileStream stream = System.IO.File.OpenRead(file))
                {
                    NPOI.SS.UserModel.ISheet sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(stream).GetSheetAt(0);
                    // a note without labels keeps its fee under the fee's header
                    Assert.Equal("OD1", sheet.GetRow(0).GetCell(0).StringCellValue);
                    Assert.Equal("√√", sheet.GetRow(0).GetCell(1).StringCellValue);
                    // The fee is compared as text through ToString, so 5 passes whether the cell
                    // holds a number or a string.
                    Assert.Equal("5", sheet.GetRow(0).GetCell(2).ToString());
                    Assert.Equal("2", sheet.GetRow(1).GetCell(2).ToString());
                }
                System.IO.File.Delete(file);
            }
            finally
            {
                // Disposed in finally so a failed assertion does not leave the form open.
                form.Dispose();
            }
        }

        [Fact]
        public void PickUpVehicleDetailListsTheWaybillsOfItsSettlements()
        {
            // PU1 is stored as a pick-up note; the settlement lists it by the id the server gave
            // it.
            ConsignmentNoteDTO note = StoredNote(new ConsignmentNoteDTO { ConsignmentNoteNumber = "PU1", GoodsDeliveryWay = ((int)StateEnum.GoodsDeliveryWay.PickUp).ToString() });
            // Only vehicle 浙B0001 gets a settlement, at st44.
            PickUpSettlementNoteDTO settlement = new PickUpSettlementNoteDTO { CompanyUserId = 1, StationId = "st44", VehicleNumber = "浙B0001",
                PickUpSettlementTaskDetailList = new List<PickUpSettlementTaskDetailDTO> { new PickUpSettlementTaskDetailDTO { ConsignmentNoteId = note.ConsignmentNoteId, ConsignmentNoteNumber = "PU1" } } };
            Assert.Equal(200, Dispatch(EnumUIDataType.AddPickUpSettlement, settlement).Resut);
            StaticDatas.CompanyUserId = 1;
            // 浙B0002 has no settlement and must show no rows; 浙B0001 must show its single pick-up.
            foreach (string vehicle in new[] { "浙B0002", "浙B0001" })
            {
                // This overload takes the pick-up summary and no note number; its rows are read
                // from gv_Head, not gv_Body.
                OperationDetailForm form = new OperationDetailForm(false, "st44", true, new StatisticsPickUpDTO { VehicleNumber = vehicle, DriverName = "D" });
                form.Show();
                try
                {
                    MergerDataGridView grid = Field<MergerDataGridView>(form, "gv_Head");
                    WaitFor(() => !grid.IsShowLoading);
                    // Queued window messages run here before the rows are read.
                    Application.DoEvents();
                    // only the vehicle's settlements count; a pick-up shows as such
                    Assert.Equal(vehicle == "浙B0001" ? new object[] { "提" } : new object[0], grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Shipping_type_name"].Value));
                }
                finally
                {
                    form.Dispose();
                }
            }
        }

        [Fact]
        public void ExportStatisticsListsThePeriodsNotesAndWritesTheSavedColumns()
        {
            StaticDatas.CompanyUserId = 1;
            StaticDatas.InputStationId = "st43";
            // SE1 has no delivery time and SE2 has one; their SpotPay values 10 and 20 reappear in
            // the first column of the export.
            StoredNote(new ConsignmentNoteDTO { ConsignmentNoteNumber = "SE1", StationId = "st43", SpotPay = 10 });
            StoredNote(new ConsignmentNoteDTO { ConsignmentNoteNumber = "SE2", StationId = "st43", SpotPay = 20, DeliveryTime = DateTime.Now });
            // A loading note with no waybills; its vehicle fee of 300 is the total checked under
            // the grid.
            StoredLoading("SEL1", "st43");
            using (Form host = new Form { Size = new System.Drawing.Size(1250, 750) })
            {
                // contentUIs maps each function to a factory, and invoking it builds the screen.
                Control screen = WorkForm.contentUIs[EnumFunctionUIType.WorkCenter_FinancialManage_ExportStatistics]();
                host.Controls.Add(screen);
                host.Show();
                XDataGridViewBase grid = (XDataGridViewBase)screen.Controls.Find("dgvData", true)[0];
                Button query = (Button)screen.Controls.Find("btnQuery", true)[0], export = (Button)screen.Controls.Find("btnExport", true)[0];
                query.PerformClick();
                // The wait is on the type of DataSource, which the query replaces with its result
                // list.
                WaitFor(() => grid.DataSource is List<ExportConsignmentNoteModel>);
                // the delivered note's billing and delivery records make one row
                List<ExportConsignmentNoteModel> rows = (List<ExportConsignmentNoteModel>)grid.DataSource;
                Assert.Equal(new[] { "SE1", "SE2" }, rows.Select(r => r.ConsignmentNoteNumber));
                Assert.Null(rows[0].DeliveryTime);
                Assert.NotNull(rows[1].DeliveryTime);
                // With rows found the export button is enabled; after the empty query at the end
                // it is disabled.
                Assert.True(export.Enabled);
                // an entry record listed before its delivery record: the change columns are the delivery record's
                List<ConsignmentNoteDTO> pair = new List<ConsignmentNoteDTO> {
                    new ConsignmentNoteDTO { ConsignmentNoteNumber = "SE9", NoteState = ConstConsignmentNote.NoteState.InputState, BasicFreightFee = 100 },
                    new ConsignmentNoteDTO { ConsignmentNoteNumber = "SE9", NoteState = ConstConsignmentNote.NoteState.DeliveryState, BasicFreightFee = 120, DeliveryTime = DateTime.Today } };
                // Both records share the number SE9 and fold into one model: the entry record's
                // 100 stays in BasicFreightFee and the delivery record's 120 goes to
                // BasicFreightFeeChange.
                ExportConsignmentNoteModel model = Assert.Single((List<ExportConsignmentNoteModel>)Call(screen, "ToExportConsignmentNoteModelList", pair, null, null));
                Assert.Equal(100m, model.BasicFreightFee);
                Assert.Equal(120m, model.BasicFreightFeeChange);

                // the saved export style of the local settings picks the columns and their order
                int exportId;
                // The saved style names its columns separated by '*', here SpotPay then
                // ConsignmentNoteNumber; exportId is kept to delete the record afterwards.
                new HistoryStaticExport().AddRecord(StaticExportType.订单对账单.ToString(), "t", "SpotPay*ConsignmentNoteNumber", out exportId);
                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".xls");
                try
                {
                    // WriteExport writes the grid's current rows, in the saved style's columns, to
                    // the given path.
                    Call(screen, "WriteExport", file);
                    using (System.IO.FileStream stream = System.IO.File.OpenRead(file))
                    {
                        NPOI.SS.UserModel.ISheet sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(stream).GetSheetAt(0);
                        // Row 1 holds exactly the two styled columns (NPOI's LastCellNum is one
                        // past the last cell index), and the notes follow from row 2.
                        Assert.Equal(2, sheet.GetRow(1).LastCellNum);
                        // SpotPay is in cell 0, 10 for SE1 and 20 for SE2, and the number is in
                        // cell 1.
                        Assert.Equal(new[] { 10.0, 20.0 }, new[] { sheet.GetRow(2).GetCell(0).NumericCellValue, sheet.GetRow(3).GetCell(0).NumericCellValue });
                        Assert.Equal("SE2", sheet.GetRow(3).GetCell(1).StringCellValue);
                    }
                }
                finally
                {
                    // The saved style is removed even on failure so it cannot pick the columns of
                    // a later export.
                    new HistoryStaticExport().DeleteRecord(exportId);
                    System.IO.File.Delete(file);
                }

                // the loading notes of the same query, with their totals under the grid
                ((ComboBox)screen.Controls.Find("cboNoteType", true)[0]).SelectedIndex = 1;
                // Switching the note type rebinds the grid to loading-note models at once, with no
                // wait before reading it.
                Assert.Equal("SEL1", Assert.Single((List<ExportLoadingNoteModel>)grid.DataSource).LoadingNoteNumber);
                Assert.True(grid.Columns["dGV_TextBox_TotalVehicleFee"].Visible);
                // the totals row under the grid sums the vehicle fee and follows the grid's sideways scroll
                FlowLayoutPanel totals = Field<FlowLayoutPanel>(screen, "flowLayoutPanel");
                Assert.Contains(totals.Controls.Cast<Control>(), c => c.Text == "300");
                // The panel's Left is the negative of the grid's scroll offset, which keeps the
                // totals under their columns.
                Assert.Equal(-grid.HorizontalScrollingOffset, totals.Left);

                // a number no note has: nothing listed, nothing to export
                ((ComboBox)screen.Controls.Find("cboNoteType", true)[0]).SelectedIndex = 0;
                screen.Controls.Find("txtNumber", true)[0].Text = "NONE";
                // Clearing DataSource first makes the wait below end only on the new query's
                // result, since the old list already has the awaited type.
                grid.DataSource = null;
                query.PerformClick();
                WaitFor(() => grid.DataSource is List<ExportConsignmentNoteModel>);
                Assert.Empty((List<ExportConsignmentNoteModel>)grid.DataSource);
                Assert.False(export.Enabled);
            }
        }
    }
}
