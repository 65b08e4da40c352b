using System.Linq;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using evverel;
using Xunit;
using static Evverel.Tests.ServerFixture;

namespace Evverel.Tests
{
    /// <summary>The delivery platform's receive-bill screen as WorkForm shows it, against the stand-in server.</summary>
    [Collection("Server")]
    public class ReceiptTests
    {
        [Fact]
        public void TickedSubmittedNotesOfTheStationAreStored()
        {
            StaticDatas.CompanyUserId = 1;
            StaticDatas.InputStationId = "12";
            StaticDatas.InputStationName = "南京站";
            foreach (string number in new[] { "RB1", "RB2" })
            {
                Assert.Equal(200, Dispatch(EnumUIDataType.AddConsignmentNote02, new object[] { new ConsignmentNoteDTO { CompanyUserId = 1, ConsignmentNoteNumber = number, StationId = "12", ConsignmentState = "5", GoodsDeliveryWay = "2", LogisticsLabel = "10100", TotalQuantity = 3 }, "1", 1, "", "", 0 }).Resut);
            }
            using (Form host = new Form())
            {
                Control screen = WorkForm.contentUIs[EnumFunctionUIType.WorkCenter_DeliveryPlatform_ReceiveBillManage]();
                host.Controls.Add(screen);
                host.Show();
                DataGridView grid = (DataGridView)screen.Controls.Find("DGVDgCenter", true)[0];
                WaitFor(() => grid.Rows.Count == 2);
                Assert.Equal(new[] { "RB1", "RB2" }, new[] { grid.Rows[0].Cells["serial_number"].Value, grid.Rows[1].Cells["serial_number"].Value });
                Assert.Equal("自提", grid.Rows[0].Cells["customerDisplayOther2"].Value);
                // tick the first note only, and answer the confirmation with Yes
                typeof(DataGridView).GetMethod("OnCellContentClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns["CheckSelect"].Index, 0) });
                Timer answer = new Timer { Interval = 50 };
                answer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.OfType<WarehousingTipForm>().ToArray()) { f.DialogResult = DialogResult.Yes; } };
                answer.Start();
                ((Button)screen.Controls.Find("btStorageWaybill", true)[0]).PerformClick();
                answer.Stop();
                WaitFor(() => grid.Rows.Count == 1);
                Assert.Equal("RB2", grid.Rows[0].Cells["serial_number"].Value);
            }
            ConsignmentNoteDTO stored = (ConsignmentNoteDTO)Out(Dispatch(EnumUIDataType.GetUnlockedConsignmentNote, new object[] { "RB1", "s1", "A", (short)4 }), 2);
            Assert.Equal("8", stored.ConsignmentState);
            Assert.Equal("12", stored.CurrentStationId);
        }
    }
}
