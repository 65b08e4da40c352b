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
            Assert.Equal(200, Dispatch(EnumUIDataType.AddConsignmentNote02, new object[] { new ConsignmentNoteDTO { CompanyUserId = 1, ConsignmentNoteNumber = number, StationId = "st30", ConsignorName = consignor, SpotPay = spotPay, GoodsDeliveryWay = "1" }, "1", 1, "", "", 0 }).Resut);
        }

        [Fact]
        public void ConsignorsStatementListsTheirNotesOfThePeriod()
        {
            // the statement's templates and display options are read from a local settings database of its own
            DBOperatorLib.DBBase.DbPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "reconciliation-" + Guid.NewGuid().ToString("N"), "t.db3");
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
                Assert.Contains("RS3", rows.Select(r => r.ConsignmentNoteNumber));

                ((CheckedListBoxDropDown)screen.Controls.Find("txtSite", true)[0]).Text = "甲公司";
                grid.DataSource = null;
                ((Button)screen.Controls.Find("btnQuery", true)[0]).PerformClick();
                WaitFor(() => grid.DataSource is List<ExportConsignmentNoteModel>);
                rows = (List<ExportConsignmentNoteModel>)grid.DataSource;
                // a detail row and a check row a note, then the two total rows
                Assert.Equal(new[] { "RS1", "RS1", "RS2", "RS2", null, null }, rows.Select(r => r.ConsignmentNoteNumber));
                Assert.Equal(10m, rows[0].SpotPay);
            }
        }
    }
}
