/*
 * Drives the new-orders screen and the pick-up arrangement form it opens, then checks what their
 * actions leave in StubServer.Server's data. Each test seeds appointment notes through
 * NewAppointment. It then either hosts the screen in a bare Form and works on its grid, or opens
 * the arrangement form directly with Open. Dialogs that would block a modal call are answered by
 * WinForms timers, which tick on the UI thread while those dialogs pump messages. Each test waits
 * with WaitFor until the grid, the form result or the server's lock list settles before it
 * asserts. The constructor points StaticDatas at one station and company, and Dispose puts back
 * the station id and company saved before that.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ee56ControlLib;
using EvveRel.Application.MainBoundedContext.DTO;
using evverel;
using Xunit;
using static Evverel.Tests.ServerFixture;

namespace Evverel.Tests
{
    /// <summary>The new-orders screen and the pick-up arrangement it opens, against the stand-in server.</summary>
    [Collection("Server")]
    public class PickUpArrangementTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so these keep the values that were
        /// in place before this test changed them.
        /// </summary>
        private readonly string m_station = StaticDatas.InputStationId;
        private readonly int m_company = StaticDatas.CompanyUserId;

        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts with station "pa-st" and
        /// company 9, which match the notes NewAppointment stores.
        /// </summary>
        public PickUpArrangementTests()
        {
            StaticDatas.InputStationId = "pa-st";
            StaticDatas.InputStationName = "PA";
            StaticDatas.CompanyUserId = 9;
        }

        /// <summary>
        /// xUnit calls this after each test; it restores only the station id and company saved in
        /// the fields above.
        /// </summary>
        public void Dispose()
        {
            StaticDatas.InputStationId = m_station;
            StaticDatas.CompanyUserId = m_company;
        }

        /// <summary>
        /// Stores a waiting note whose text fields are the id with a one-letter prefix, so for
        /// "pa-1" the grid shows the number "Npa-1" and the goods "Gpa-1". The default state "1" is
        /// the state the tests later expect an unscheduled note to keep.
        /// </summary>
        private static PickUpAppointmentNoteDTO NewAppointment(string id, string state = "1")
        {
            var note = new PickUpAppointmentNoteDTO
            {
                PickUpAppointmentNoteId = id, CompanyUserId = 9, ConsignmentNoteNumber = "N" + id, ConsignorName = "C" + id, ContactName = "K" + id, ContactPhone = "139" + id,
                GoodsName = "G" + id, Quantity = 2, Weight = 10, StationId = "pa-st", StationName = "PA", PickUpAppointmentTime = new DateTime(2014, 8, 10, 9, 30, 0), PickUpAppointmentNoteState = state
            };
            // The note is added under a lock on the server's data object; ReceiptTests takes the
            // same lock before reading that data.
            lock (StubServer.Server.Data)
            {
                StubServer.Server.Data.PickUpAppointmentNotes.Add(note);
            }
            // The returned object is the one that was added. The quick-search and redo tests
            // change it afterwards and rely on the server listing those changes.
            return note;
        }

        /// <summary>Opens the arrangement as the screen does, for the stored note, and waits for the company's cars.</summary>
        private static PickUpArrangementForm Open(string id)
        {
            // Loads the note back through the same request the screen uses, so the form gets the
            // server's copy and not the seed object.
            var note = (PickUpAppointmentNoteDTO)Dispatch(EnumUIDataType.GetPickUpAppointmentNote, id).ContactObj;
            var form = new PickUpArrangementForm(note, true, false, true);
            form.Show();
            // The car and driver lists fill after the form is shown, so the choices made later
            // would land on empty lists without this wait.
            WaitFor(() => Field<XTextBoxDropDownList>(form, "txtVchVehilceNumber").ControlList != null && Field<XTextBoxDropDownList>(form, "dtxtVchDriver").ControlList != null);
            return form;
        }

        private static void ChooseCarAndDriver(PickUpArrangementForm form)
        {
            // Sets Text and Tag directly, as picking an entry would. The Tag 77L is what the save
            // test expects to find as VehicleId.
            XTextBoxDropDownList car = Field<XTextBoxDropDownList>(form, "txtVchVehilceNumber");
            car.Text = "粤B10001";
            car.Tag = 77L;
            XTextBoxDropDownList driver = Field<XTextBoxDropDownList>(form, "dtxtVchDriver");
            driver.Text = "Liu";
            driver.Tag = "drv-1";
            Field<XTextBox>(form, "txtVchDrivierMobile").Text = "13700000001";
        }

        /// <summary>Answers the dialogs the arrangement opens: the print tip is cancelled, the SMS dialog sends.</summary>
        private static Timer AnswerDialogs()
        {
            // Every 50 ms tick answers whatever dialogs are open. The caller must Dispose the
            // timer to stop it.
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // Copied with ToList first, because setting DialogResult closes the form and
                // changes OpenForms during the loop.
                foreach (PrintSetTipsForm tip in Application.OpenForms.OfType<PrintSetTipsForm>().ToList())
                    tip.DialogResult = DialogResult.Cancel;
                foreach (SendShortMessageSelectedForm sms in Application.OpenForms.OfType<SendShortMessageSelectedForm>().ToList())
                    Field<Button>(sms, "btnSend").PerformClick();
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void NewOrdersScreenListsTheStationsWaitingAppointmentsWithTheArrangeLink()
        {
            NewAppointment("pa-1");
            // This note is stored in the deleted state, so it must not appear in the list.
            NewAppointment("pa-2", ((int)StateEnum.PickUpAppointmentNoteState.HasDeleted).ToString());
            var host = new Form();
            // Builds the screen through the same factory WorkForm uses for this function; it loads
            // only once it sits in a shown Form.
            var screen = (UCNewOrderForDelivery)WorkForm.contentUIs[EnumFunctionUIType.WorkCenter_ReceivingPlatform_PickUp_ArrangeDelivery]();
            host.Controls.Add(screen);
            host.Show();
            XDataGridViewBase grid = Field<XDataGridViewBase>(screen, "dgvAppointment");
            WaitFor(() => grid.Rows.Count > 0);

            List<DataGridViewRow> rows = grid.Rows.Cast<DataGridViewRow>().ToList();
            Assert.DoesNotContain(rows, r => "Npa-2".Equals(r.Cells["colConsignmentNoteNumber"].Value));
            DataGridViewRow row = rows.Single(r => "Npa-1".Equals(r.Cells["colConsignmentNoteNumber"].Value));
            // Checks the state text, the link caption for a note that still lacks details, the
            // goods name and the booking time as formatted for the grid.
            Assert.Equal("待完善", row.Cells["colState"].Value);
            Assert.Equal("补送货地址", row.Cells["colSelectCarrier"].Value);
            Assert.Equal("Gpa-1", row.Cells["colGoodsName"].Value);
            Assert.Equal("08-10 09:30", row.Cells["colBookingTime"].FormattedValue);
            host.Dispose();
        }

        [Fact]
        public void TheQuickSearchKeepsTheRowsWhoseNumberGoodsPackageOrQuantityHoldsTheText()
        {
            // Only pa-10 gets Quantity 120. Searching "120" matches it, while pa-11 has Quantity
            // 2, and "Npa-11" and "Gpa-11" do not contain "120".
            NewAppointment("pa-10").Quantity = 120;
            NewAppointment("pa-11");
            var host = new Form();
            var screen = (UCNewOrderForDelivery)WorkForm.contentUIs[EnumFunctionUIType.WorkCenter_ReceivingPlatform_PickUp_ArrangeDelivery]();
            host.Controls.Add(screen);
            host.Show();
            XDataGridViewBase grid = Field<XDataGridViewBase>(screen, "dgvAppointment");
            WaitFor(() => grid.Rows.Cast<DataGridViewRow>().Any(r => "Npa-11".Equals(r.Cells["colConsignmentNoteNumber"].Value)));
            XTextBox search = Field<XTextBox>(screen, "txtSearch");

            // Typing filters at once, so the asserts follow without a wait. "Gpa-11" is pa-11's
            // goods name.
            search.Text = "Gpa-11";
            Assert.Equal(new object[] { "Npa-11" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colConsignmentNoteNumber"].Value));
            search.Text = "120";
            Assert.Equal(new object[] { "Npa-10" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colConsignmentNoteNumber"].Value));
            host.Dispose();
        }

        [Fact]
        public void TheArrangeLinkOpensTheRowsAppointmentAndReleasesItsLockAfter()
        {
            NewAppointment("pa-8");
            var host = new Form();
            var screen = (UCNewOrderForDelivery)WorkForm.contentUIs[EnumFunctionUIType.WorkCenter_ReceivingPlatform_PickUp_ArrangeDelivery]();
            host.Controls.Add(screen);
            host.Show();
            XDataGridViewBase grid = Field<XDataGridViewBase>(screen, "dgvAppointment");
            WaitFor(() => grid.Rows.Cast<DataGridViewRow>().Any(r => "Npa-8".Equals(r.Cells["colConsignmentNoteNumber"].Value)));
            int row = grid.Rows.Cast<DataGridViewRow>().Single(r => "Npa-8".Equals(r.Cells["colConsignmentNoteNumber"].Value)).Index;
            string opened = null;
            // Reads the note number the arrangement shows, then cancels it so the modal call below
            // returns.
            var close = new Timer { Interval = 50 };
            close.Tick += delegate
            {
                foreach (PickUpArrangementForm form in Application.OpenForms.OfType<PickUpArrangementForm>().ToList())
                {
                    opened = Field<Label>(form, "lblConsignmentNoteNumber").Text;
                    form.DialogResult = DialogResult.Cancel;
                }
            };
            close.Start();

            // Calls the screen's handler directly, as a click on that row's link cell would.
            Call(screen, "dgvAppointment_CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns["colSelectCarrier"].Index, row));
            // The wait covers both the opened form and the removal of the lock that the link took
            // on the appointment id.
            WaitFor(() => opened != null && !StubServer.Server.Data.Locks.Any(l => l.ResourceId == "pa-8"));
            close.Dispose();

            Assert.Equal("Npa-8", opened);
            Assert.DoesNotContain(StubServer.Server.Data.Locks, l => l.ResourceId == "pa-8");
            host.Dispose();
        }

        [Fact]
        public void AnAppointmentDeletedAfterListingIsReportedOnItsLinkAndLeavesTheList()
        {
            NewAppointment("pa-9");
            var host = new Form();
            var screen = (UCNewOrderForDelivery)WorkForm.contentUIs[EnumFunctionUIType.WorkCenter_ReceivingPlatform_PickUp_ArrangeDelivery]();
            host.Controls.Add(screen);
            host.Show();
            XDataGridViewBase grid = Field<XDataGridViewBase>(screen, "dgvAppointment");
            Func<bool> listed = () => grid.Rows.Cast<DataGridViewRow>().Any(r => "Npa-9".Equals(r.Cells["colConsignmentNoteNumber"].Value));
            WaitFor(listed);
            int row = grid.Rows.Cast<DataGridViewRow>().Single(r => "Npa-9".Equals(r.Cells["colConsignmentNoteNumber"].Value)).Index;
            // The note is deleted on the server after the grid listed it, so the row still offers
            // its link.
            Assert.Equal(200, Dispatch(EnumUIDataType.ModifyPickUpAppointmentNoteForDelete, new object[] { "pa-9", 0 }).Resut);
            string tip = null;
            // Records the headline of the tip the link shows for the deleted note and confirms it
            // with OK.
            var close = new Timer { Interval = 50 };
            close.Tick += delegate
            {
                foreach (OperateTipForm form in Application.OpenForms.OfType<OperateTipForm>().ToList())
                {
                    tip = Field<Label>(form, "lblHeadline").Text;
                    form.DialogResult = DialogResult.OK;
                }
            };
            close.Start();

            Call(screen, "dgvAppointment_CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns["colSelectCarrier"].Index, row));
            // The grid reloads after the tip. Waiting for IsShowLoading to clear and the row to go
            // keeps the asserts from reading the old rows.
            WaitFor(() => tip != null && !grid.IsShowLoading && !listed() && !StubServer.Server.Data.Locks.Any(l => l.ResourceId == "pa-9"));
            close.Dispose();

            Assert.Equal("预约单已被删除！", tip);
            Assert.False(listed());
            Assert.DoesNotContain(StubServer.Server.Data.Locks, l => l.ResourceId == "pa-9");
            host.Dispose();
        }

        [Fact]
        public void SavingTheArrangementSchedulesTheNoteWithItsCarAndDriver()
        {
            PickUpAppointmentNoteDTO stored = NewAppointment("pa-3");
            PickUpArrangementForm form = Open("pa-3");
            ChooseCarAndDriver(form);
            Timer answer = AnswerDialogs();
            // The save prints the note after it: the print settings are read from a fresh local database.
            string dbPath = DBOperatorLib.DBBase.DbPath;
            // Each run gets a new, empty database file under a new directory, so the print step
            // finds no saved print settings.
            DBOperatorLib.DBBase.DbPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "t.db3");
            try
            {
                Call(form, "SaveButton_Click", form, EventArgs.Empty);
                // DialogResult Yes is the form's sign that the save finished.
                WaitFor(() => form.DialogResult == DialogResult.Yes);
            }
            finally
            {
                // Restored in finally, so a failed wait does not leave later tests on the
                // temporary database.
                DBOperatorLib.DBBase.DbPath = dbPath;
                answer.Dispose();
            }

            Assert.Equal(DialogResult.Yes, form.DialogResult);
            // Read from the server list, not from the seeded object, to check what the save
            // stored.
            stored = StubServer.Server.Data.PickUpAppointmentNotes.Single(a => a.PickUpAppointmentNoteId == "pa-3");
            Assert.Equal("1", stored.PickUpAppointmentNoteState);
            Assert.NotNull(stored.SchedulingTime);
            // A plain save records the Modify scheduling type. The notice test expects Sms
            // instead.
            Assert.Equal(((int)StateEnum.SchedulingType.Modify).ToString(), stored.SchedulingType);
            Assert.Equal("粤B10001", stored.VehicleNumber);
            Assert.Equal(77L, stored.VehicleId);
            Assert.Equal("Liu", stored.DriverName);
            Assert.Equal("13700000001", stored.DriverMobile);
            // The save must leave the booked time unchanged.
            Assert.Equal(new DateTime(2014, 8, 10, 9, 30, 0), stored.PickUpAppointmentTime);
            form.Dispose();
        }

        [Fact]
        public void RedoingAScheduledDeliveryTaskFromItsLinkTakesTheCarAndDriverOff()
        {
            PickUpAppointmentNoteDTO stored = NewAppointment("pa-12");
            // Makes the note a delivery task that is already scheduled with a car and driver. With
            // this setup the link offers the button checked below.
            stored.PickUpAppointmentNoteType = ((int)StateEnum.PickUpAppointmentNoteType.DeliverNotice).ToString();
            stored.SchedulingTime = new DateTime(2014, 8, 9, 17, 0, 0);
            stored.VehicleNumber = "粤B10001";
            stored.DriverName = "Liu";
            var host = new Form();
            var screen = (UCNewOrderForDelivery)WorkForm.contentUIs[EnumFunctionUIType.WorkCenter_ReceivingPlatform_PickUp_ArrangeDelivery]();
            host.Controls.Add(screen);
            host.Show();
            XDataGridViewBase grid = Field<XDataGridViewBase>(screen, "dgvAppointment");
            WaitFor(() => grid.Rows.Cast<DataGridViewRow>().Any(r => "Npa-12".Equals(r.Cells["colConsignmentNoteNumber"].Value)));
            int row = grid.Rows.Cast<DataGridViewRow>().Single(r => "Npa-12".Equals(r.Cells["colConsignmentNoteNumber"].Value)).Index;
            string caption = null;
            var answer = new Timer { Interval = 50 };
            answer.Tick += delegate
            {
                foreach (OperateTipForm confirm in Application.OpenForms.OfType<OperateTipForm>().ToList())
                    confirm.DialogResult = DialogResult.Yes;
                // The caption check stops the timer from pressing the button again on later ticks.
                // The confirmation that follows is answered Yes by the loop above.
                foreach (PickUpArrangementForm form in Application.OpenForms.OfType<PickUpArrangementForm>().Where(f => caption == null).ToList())
                {
                    Button task = Field<Button>(form, "xybeiJxnwx");
                    caption = task.Text;
                    // BeginInvoke lets the click run after this tick returns, so the dialogs it
                    // opens do not start inside the tick.
                    form.BeginInvoke((Action)task.PerformClick);
                }
            };
            answer.Start();

            Call(screen, "dgvAppointment_CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns["colSelectCarrier"].Index, row));
            // Success shows as a cleared scheduling time, a closed arrangement and a released lock
            // on "pa-12".
            WaitFor(() => stored.SchedulingTime == null && !Application.OpenForms.OfType<PickUpArrangementForm>().Any() && !StubServer.Server.Data.Locks.Any(l => l.ResourceId == "pa-12"));
            answer.Dispose();

            Assert.Equal("完成送货", caption);
            stored = StubServer.Server.Data.PickUpAppointmentNotes.Single(a => a.PickUpAppointmentNoteId == "pa-12");
            Assert.Null(stored.SchedulingTime);
            Assert.Null(stored.VehicleNumber);
            Assert.Null(stored.DriverName);
            Assert.DoesNotContain(StubServer.Server.Data.Locks, l => l.ResourceId == "pa-12");
            host.Dispose();
        }

        [Fact]
        public void WithoutACarOrADriverNothingIsScheduled()
        {
            NewAppointment("pa-4");
            PickUpArrangementForm form = Open("pa-4");
            // A driver with no car: the save below must refuse.
            Field<XTextBoxDropDownList>(form, "dtxtVchDriver").Text = "Liu";

            Call(form, "SaveButton_Click", form, EventArgs.Empty);
            Field<XTextBoxDropDownList>(form, "txtVchVehilceNumber").Text = "粤B10001";
            Field<XTextBoxDropDownList>(form, "dtxtVchDriver").Text = "";
            // Then a car with no driver, through the notice button, which must also refuse.
            Call(form, "NoticeOrSchedulingButton_Click", Field<Button>(form, "ljAerUT2AB"), EventArgs.Empty);
            // Pumps messages for one second so that any work the two clicks started would have run
            // before the asserts.
            DateTime until = DateTime.Now.AddSeconds(1);
            while (DateTime.Now < until)
            {
                Application.DoEvents();
            }

            // The form stays open and no message dialog appeared, so neither path went ahead.
            Assert.True(form.Visible);
            Assert.Empty(Application.OpenForms.OfType<SendShortMessageSelectedForm>());
            PickUpAppointmentNoteDTO stored = StubServer.Server.Data.PickUpAppointmentNotes.Single(a => a.PickUpAppointmentNoteId == "pa-4");
            Assert.Equal("1", stored.PickUpAppointmentNoteState);
            Assert.Null(stored.SchedulingTime);
            form.Dispose();
        }

        [Fact]
        public void NotifyingTheCustomerSchedulesByMessageAndKeepsTheMessageForTheConsignor()
        {
            NewAppointment("pa-5");
            PickUpArrangementForm form = Open("pa-5");
            ChooseCarAndDriver(form);
            Timer answer = AnswerDialogs();

            // The notice button takes the message path; AnswerDialogs presses send in the message
            // dialog.
            Call(form, "NoticeOrSchedulingButton_Click", Field<Button>(form, "ljAerUT2AB"), EventArgs.Empty);
            WaitFor(() => form.DialogResult == DialogResult.Yes);
            answer.Dispose();

            PickUpAppointmentNoteDTO stored = StubServer.Server.Data.PickUpAppointmentNotes.Single(a => a.PickUpAppointmentNoteId == "pa-5");
            // Scheduling by message records the Sms type.
            Assert.Equal(((int)StateEnum.SchedulingType.Sms).ToString(), stored.SchedulingType);
            SmsRecordDTO sms = StubServer.Server.Data.SmsRecords.Single(r => r.NoteId == "pa-5");
            // The message goes to the note's ContactPhone, which NewAppointment built as "139"
            // plus the id.
            Assert.Equal("139pa-5", sms.ReceiveMobile);
            Assert.Contains("粤B10001", sms.SmsContent);
            Assert.Equal(((int)SMSType.预约提货短信).ToString(), sms.SmsType);
            form.Dispose();
        }

        [Fact]
        public void AnAddedDriverIsOfferedToTheArrangementAndANamelessOneIsRefused()
        {
            var dialog = new DriverManagementForm(DriverManagementTypes.Add, null);
            dialog.Show();
            // Saving with no name shows the tip right away, so the label is read without a wait.
            Field<Button>(dialog, "btnSave").PerformClick();
            Assert.Equal("请输入司机姓名！", Field<Label>(dialog, "lblTip").Text);
            Field<XTextBox>(dialog, "txtDriverName").Text = "Wang";
            Field<XTextBox>(dialog, "txtContactPhone").Text = "13600000009";
            Field<Button>(dialog, "btnSave").PerformClick();
            WaitFor(() => dialog.DialogResult == DialogResult.Yes);
            dialog.Dispose();

            NewAppointment("pa-6");
            PickUpArrangementForm form = Open("pa-6");
            XTextBoxDropDownList driver = Field<XTextBoxDropDownList>(form, "dtxtVchDriver");
            // The added driver is the only one company 9 has here, so exactly one entry is
            // offered.
            WaitFor(() => driver.ControlList != null && driver.ControlList.Count > 0);
            Label offered = (Label)driver.ControlList.Single();
            Assert.Equal("Wang(13600000009)", offered.Text);

            // Choosing the entry's text "Wang(13600000009)" splits it: the name stays in the box,
            // the entry's Tag moves to the box, and the number fills the mobile field.
            driver.Text = offered.Text;
            Assert.Equal("Wang", driver.Text);
            Assert.Equal(offered.Tag, driver.Tag);
            Assert.Equal("13600000009", Field<XTextBox>(form, "txtVchDrivierMobile").Text);
            form.Dispose();
        }
    }
}
