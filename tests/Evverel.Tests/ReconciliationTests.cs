/*
 * Checks the financial center's reconciliation statement: its first query on load, the query for
 * one consignor, the export to an Excel file and the empty result. StoreNote puts notes for
 * station "st30" on the server through the screen's own add request. Before each query the test
 * clears the grid's DataSource, so WaitFor sees a list only once that query has answered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using evverel;
using ee56ControlLib;
using galdalor.Client.Model;
using Xunit;
using static Evverel.Tests.ServerFixture;

namespace Evverel.Tests
{
    /// <summary>The financial center's reconciliation statement as WorkForm shows it, against the stand-in server.</summary>
    [Collection("Server")]
    public class ReconciliationTests
    {
        private static void StoreNote(string number, string consignor, decimal spotPay)
        {
            // Fails at once if the server does not answer 200, so a missing note shows here and
            // not as a wrong statement later.
            Assert.Equal(200, Dispatch(EnumUIDataType.AddConsignmentNote02, new object[] { new ConsignmentNoteDTO { CompanyUserId = 1, ConsignmentNoteNumber = number, StationId = "st30", ConsignorName = consignor, SpotPay = spotPay, GoodsDeliveryWay = "1" }, "1", 1, "", "", 0 }).Resut);
        }

        [Fact]
        public void ConsignorsStatementListsTheirNotesOfThePeriod()
        {
            StaticDatas.CompanyUserId = 1;
            StaticDatas.InputStationId = "st30";
            StoreNote("RS1", "甲公司", 10);
            StoreNote("RS2", "甲公司", 20);
            StoreNote("RS3", "乙公司", 30);
            using (Form host = new Form { Size = new System.Drawing.Size(1250, 750) })
            {
                Control screen = WorkForm.contentUIs[EnumFunctionUIType.WorkCenter_FinaicalManage_ReceiptManage]();
                host.Controls.Add(screen);
                host.Show();
                XDataGridViewBase grid = (XDataGridViewBase)screen.Controls.Find("dgvStatement", true)[0];
                // the first tab queries the station's notes of this month on load
                WaitFor(() => grid.DataSource is List<ExportConsignmentNoteModel>);
                List<ExportConsignmentNoteModel> rows = (List<ExportConsignmentNoteModel>)grid.DataSource;
                // The load lists all of the station's notes, including the other consignor's.
                Assert.Contains("RS3", rows.Select(r => r.ConsignmentNoteNumber));

                ((CheckedListBoxDropDown)screen.Controls.Find("txtSite", true)[0]).Text = "甲公司";
                grid.DataSource = null;
                ((Button)screen.Controls.Find("btnQuery", true)[0]).PerformClick();
                WaitFor(() => grid.DataSource is List<ExportConsignmentNoteModel>);
                rows = (List<ExportConsignmentNoteModel>)grid.DataSource;
                // a detail row and a check row a note, then the two total rows
                Assert.Equal(new[] { "RS1", "RS1", "RS2", "RS2", null, null }, rows.Select(r => r.ConsignmentNoteNumber));
                Assert.Equal(10m, rows[0].SpotPay);

                // the export writes the statement's visible columns, a line a row under the period's title
                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".xls");
                Call(screen, "WriteStatement", file);
                using (System.IO.FileStream stream = System.IO.File.OpenRead(file))
                {
                    // Reads the written file back with NPOI's HSSF workbook, as the .xls format
                    // needs.
                    NPOI.SS.UserModel.ISheet sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(stream).GetSheetAt(0);
                    DateTime begin = ((CalendarPicker)screen.Controls.Find("dtpBegin", true)[0]).SelectDate, end = ((CalendarPicker)screen.Controls.Find("dtpEnd", true)[0]).SelectDate;
                    Assert.Equal(begin.ToString("yyyy-MM-dd") + " - " + end.ToString("yyyy-MM-dd"), sheet.GetRow(0).GetCell(0).StringCellValue);
                    List<string> headers = sheet.GetRow(1).Cells.Select(c => c.StringCellValue).ToList();
                    // Rows 2 to 5 hold the four note rows under the header row. Columns are found
                    // by header text, so their order does not matter.
                    Assert.Equal(new[] { "RS1", "RS1", "RS2", "RS2" }, Enumerable.Range(2, 4).Select(r => sheet.GetRow(r).GetCell(headers.IndexOf("QZcwvXGpRXu")).StringCellValue));
                    Assert.Equal(10, sheet.GetRow(2).GetCell(headers.IndexOf("SpotPay")).NumericCellValue);
                }
                System.IO.File.Delete(file);

                // a consignor without notes in the period gets an empty statement, and nothing to export
                ((CheckedListBoxDropDown)screen.Controls.Find("txtSite", true)[0]).Text = "丙公司";
                grid.DataSource = null;
                ((Button)screen.Controls.Find("btnQuery", true)[0]).PerformClick();
                WaitFor(() => grid.DataSource is List<ExportConsignmentNoteModel>);
                // Assert.All also passes on an empty list, so this holds whether only total rows
                // come back or none at all.
                Assert.All((List<ExportConsignmentNoteModel>)grid.DataSource, r => Assert.Null(r.ConsignmentNoteNumber));
                // With no notes the export is turned off.
                Assert.False(screen.Controls.Find("btnExport", true)[0].Enabled);
            }
        }
    }
}
