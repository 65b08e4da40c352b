/*
 * Opens the delivery platform's receive-bill screen for company 1 at station "10", as WorkForm
 * builds it. It then checks the two actions its grid offers on the seeded notes S8001 and S8002.
 * Storing ticks a row and answers the confirmation. The return path drives the termination dialog
 * through a small step counter. Both tests wait until the row leaves the grid, then read the note
 * back from the server. Open sets StaticDatas, and this class leaves those values as they are
 * afterwards.
 */
using System;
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
        /// <summary>The screen as WorkForm shows it to the head station's staff; the grid once it lists the seed's submitted note.</summary>
        private static DataGridView Open(Form host, string number, out Control screen)
        {
            // The seeded notes belong to this company and station. Without these values the screen
            // would not list them.
            StaticDatas.CompanyUserId = 1;
            StaticDatas.InputStationId = "10";
            StaticDatas.InputStationName = "总站";
            screen = WorkForm.contentUIs[EnumFunctionUIType.WorkCenter_DeliveryPlatform_ReceiveBillManage]();
            host.Controls.Add(screen);
            host.Show();
            // Find searches nested controls, because the grid sits inside the screen's layout.
            DataGridView grid = (DataGridView)screen.Controls.Find("DGVDgCenter", true)[0];
            // Waiting for one known number shows that the first load has finished.
            WaitFor(() => Row(grid, number) != null);
            return grid;
        }

        private static DataGridViewRow Row(DataGridView grid, string number)
        {
            // Returns null when no row holds the number; the tests use that null to check that a
            // row was removed.
            return grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => number.Equals(r.Cells["serial_number"].Value));
        }

        [Fact]
        public void TickedSubmittedNotesOfTheStationAreStored()
        {
            using (Form host = new Form())
            {
                Control screen;
                DataGridView grid = Open(host, "S8001", out screen);
                Assert.NotNull(Row(grid, "S8002"));
                Assert.Equal("送货", Row(grid, "S8001").Cells["customerDisplayOther2"].Value);
                // tick S8001 only, and answer the confirmation with Yes
                Call(grid, "OnCellContentClick", new DataGridViewCellEventArgs(grid.Columns["CheckSelect"].Index, Row(grid, "S8001").Index));
                Timer answer = new Timer { Interval = 50 };
                // The confirmation is modal, so this timer answers it while PerformClick below is
                // still running.
                answer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.OfType<WarehousingTipForm>().ToArray()) { f.DialogResult = DialogResult.Yes; } };
                answer.Start();
                ((Button)screen.Controls.Find("btStorageWaybill", true)[0]).PerformClick();
                answer.Stop();
                // A stored note leaves the list, which marks the end of the store.
                WaitFor(() => Row(grid, "S8001") == null);
            }
            // Reads the note back through the server request. State "8" and the head station as
            // its current station are what storing sets.
            ConsignmentNoteDTO stored = (ConsignmentNoteDTO)Out(Dispatch(EnumUIDataType.GetUnlockedConsignmentNote, new object[] { "S8001", "s1", "A", (short)4 }), 2);
            Assert.Equal("8", stored.ConsignmentState);
            Assert.Equal("10", stored.CurrentStationId);
        }

        [Fact]
        public void AReturnRefusesAFeeThatIsNoNumberAndTakesTheNoteOffTheList()
        {
            using (Form host = new Form())
            {
                Control screen;
                DataGridView grid = Open(host, "S8002", out screen);
                string tip = null;
                // The step counter tracks the dialog: 0 enters "abc", 1 expects the message box
                // for a fee that is no number, 2 enters "12", and any box after that closes the
                // dialog.
                int step = 0;
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    TerminateConsignmentNoteForm form = Application.OpenForms.OfType<TerminateConsignmentNoteForm>().FirstOrDefault();
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    // No tick does anything before the termination dialog opens or after it
                    // closes.
                    if (form == null)
                        return;
                    if (box != null)
                    {
                        // the tip of the fee that is no number; any other ends the dialog
                        tip = step == 1 ? box.Text : null;
                        box.Close();
                        // Worked trace: at step 1 the box text is kept, step becomes 2 and the
                        // dialog stays open. If a box appears at step 3, the tip becomes null and
                        // the dialog is closed, so the assert also shows no box followed the valid
                        // fee.
                        if (step++ != 1)
                            form.Close();
                    }
                    else if (step == 0 || step == 2)
                    {
                        // Mono fires no tick while one runs: OK is pressed after this tick.
                        Field<TextBox>(form, "txtPickUpFee").Text = step == 0 ? "abc" : "12";
                        step++;
                        form.BeginInvoke((Action)delegate { Field<Button>(form, "btnOk").PerformClick(); });
                    }
                };
                timer.Start();
                // The detail link opens the termination dialog modally; the call returns once the
                // timer's steps have closed it.
                Call(screen, "DGVDgCenter_CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns["col_Detail"].Index, Row(grid, "S8002").Index));
                timer.Stop();
                Assert.Equal("TerminatedConsignmentNote", tip);
                Assert.Null(Row(grid, "S8002"));
            }
            // Reads under the same lock the server data is written under.
            lock (StubServer.Server.Data)
            {
                ConsignmentNoteDTO note = StubServer.Server.Data.ConsignmentNotes.Single(n => n.ConsignmentNoteNumber == "S8002");
                Assert.Equal(((int)StateEnum.ConsignmentState.HasTerminated).ToString(), note.ConsignmentState);
                // The fee stored is the valid "12" entry, not the refused one.
                Assert.Equal(12m, note.TerminationPickUpFee);
            }
        }
    }
}
