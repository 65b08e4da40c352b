/*
 * UI tests drive three parts of the program against the in-process stub server shared by the
 * "Server" collection: the tray-use record screen, the tray fee dialog and the registration
 * center. Each test seeds data in one of two ways: through Dispatch, which sends a request and
 * pumps window messages until the reply arrives, or by writing to StubServer.Server.Data under its
 * lock. It then builds the screen through ManageForm.contentUIs inside a host Form, reaches
 * private fields and handlers with Field and Call, and uses WaitFor for asynchronous replies.
 * Server data and StaticDatas are shared, so tests remove or restore what they changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using ee56ControlLib;
using evverel;
using Xunit;
using static Evverel.Tests.ServerFixture;

namespace Evverel.Tests
{
    /// <summary>
    /// Joins the collection so the one ServerFixture is shared, and xUnit runs these tests one at a
    /// time with the other classes of the collection.
    /// </summary>
    [Collection("Server")]
    public class RegisterTests
    {
        /// <summary>
        /// Sends the note as the first argument of AddConsignmentNote02, with the remaining
        /// arguments fixed, and fails the test unless the reply's Resut is 200.
        /// </summary>
        private static void AddNoteWithTrays(string stationId, string number, params ConsignmentTrayDetailDTO[] trays)
        {
            var note = new ConsignmentNoteDTO { CompanyUserId = 1, StationId = stationId, ConsignmentNoteNumber = number, ConsignmentTrayDetailList = trays.ToList() };
            Assert.Equal(200, Dispatch(EnumUIDataType.AddConsignmentNote02, new object[] { note, "1", 1, "", "", 0 }).Resut);
        }

        /// <summary>
        /// Two notes are seeded: station tr1 gets trays P1 and P2, and tr2 gets P3. The station
        /// list names only tr1 and tr9, and tr9 has no notes, so it gives the empty search.
        /// </summary>
        [Fact]
        public void TrayUseRecordScreenListsTheTraysOfTheChosenStationAndClearsThemForAnEmptyResult()
        {
            AddNoteWithTrays("tr1", "TR-1", new ConsignmentTrayDetailDTO { TrayNumber = "P1", TrayUseFee = 5 }, new ConsignmentTrayDetailDTO { TrayNumber = "P2", TrayUseFee = 5 });
            AddNoteWithTrays("tr2", "TR-2", new ConsignmentTrayDetailDTO { TrayNumber = "P3", TrayUseFee = 5 });
            // Set before the screen is built, because the drop-down is chosen from by these names.
            // It is set back to null at the end of the test.
            StaticDatas.listStation = new List<StationDTO> { new StationDTO { StationId = "tr1", StationName = "托盘一站" }, new StationDTO { StationId = "tr9", StationName = "托盘九站" } };
            // The dictionary holds factories, so invoking the entry builds a fresh screen, which
            // is then cast to its concrete type.
            var screen = (UCTrayUseRecord)ManageForm.contentUIs[EnumFunctionUIType.Manager_OperateCenter_Main]();
            using (var host = new Form())
            {
                host.Controls.Add(screen);
                host.Show();
                var grid = Field<XDataGridViewBase>(screen, "dgvTrayUseRecord");
                var button = Field<Control>(screen, "btnSearch");
                var stations = Field<XTextBoxDropDownList>(screen, "cmbUseStationName");
                // Selects through the control's private SelectItem, passing the entry whose Text
                // matches. Single fails the test if the name is missing or appears twice.
                Action<string> choose = name => Call(stations, "SelectItem", stations.ControlList.Single(c => c.Text == name));
                // The search button is enabled only once the screen's own start-up requests have
                // answered.
                WaitFor(() => button.Enabled);

                choose("托盘一站");
                Field<CalendarPicker>(screen, "cpStartDate").SelectDate = DateTime.Today;
                Field<CalendarPicker>(screen, "cpEndDate").SelectDate = DateTime.Today;
                Call(screen, "btnSearch_Click", null, EventArgs.Empty);
                // Asserting right after the click shows the search is asynchronous: the button
                // stays disabled until the reply is handled.
                Assert.False(button.Enabled);
                WaitFor(() => button.Enabled);
                // Only tr1's trays are listed, in the order they were added, and tr2's P3 is
                // absent.
                Assert.Equal(new[] { "P1", "P2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["columnOpertateTrayCode"].Value).ToArray());
                // The sum label counts the listed trays: two rows give "2".
                Assert.Equal("2", Field<Label>(screen, "lbSumQuantity").Text);

                // A station with no trays leaves the grid empty, not showing the last rows.
                choose("托盘九站");
                Call(screen, "btnSearch_Click", null, EventArgs.Empty);
                WaitFor(() => button.Enabled);
                Assert.Equal(0, grid.RowCount);
            }
            StaticDatas.listStation = null;
        }

        [Fact]
        public void TrayFeeDialogKeepsTheRecordedPaidTrayAndChargesTheNewOne()
        {
            var paid = new ConsignmentTrayDetailDTO { TrayNumber = "Q1", TrayUseFee = 8, IsPaymentFees = "1" };
            AddNoteWithTrays("tr3", "TR-3", paid);
            // Reads back the note's id from the day's tray-use records of tr3. Single assumes tr3
            // has exactly one such record.
            string noteId = ((List<ConsignmentTrayUseRecordDTO>)Dispatch(EnumUIDataType.GetConsignmentTrayUseRecord, new object[] { "tr3", DateTime.Today, DateTime.Today }).ContactObj).Single().ConsignmentNoteId;

            // The dialog starts from the recorded tray list, which holds only the paid Q1.
            using (var form = new TrayUseDetailForm(new List<ConsignmentTrayDetailDTO> { paid }, noteId, "TR-3", "line1"))
            {
                form.Show();
                var grid = Field<XDataGridViewBase>(form, "dataGridView");
                // This click adds a second row, which the test fills at index 1.
                Call(form, "pbCloudTrans_Click", null, EventArgs.Empty);
                // Commits any edit still open in the grid before cell values are written directly.
                grid.EndEdit();
                grid.Rows[1].Cells[0].Value = "Q1";

                // The same number twice stops the save before anything is sent.
                Call(form, "btnOk_Click", null, EventArgs.Empty);
                // An enabled OK button and a DialogResult of None show the dialog stayed open and
                // nothing was sent.
                Assert.True(Field<Control>(form, "btnOk").Enabled);
                Assert.Equal(DialogResult.None, form.DialogResult);

                grid.Rows[1].Cells[0].Value = "Q2";
                Call(form, "btnOk_Click", null, EventArgs.Empty);
                // TotalTrayUseFee stays null until the server's reply is handled.
                WaitFor(() => form.TotalTrayUseFee != null);
                Assert.Equal(13m, form.TotalTrayUseFee);
                // The flags follow grid order: Q1 keeps its recorded "1" and Q2 is the one
                // charged, with "0".
                Assert.Equal(new[] { "1", "0" }, form.ConsignmentTrayDetailData.Select(t => t.IsPaymentFees).ToArray());
            }
            // A direct CalculationTrayUseFee for the same note with an empty number list is
            // answered with 400.
            Assert.Equal(400, Dispatch(EnumUIDataType.CalculationTrayUseFee, new object[] { noteId, "TR-3", "line1", new List<string>() }).Resut);
        }

        /// <summary>
        /// The company ids are set before the screen is built, so its first loads use them. The
        /// helper returns only once neither grid shows its loading state.
        /// </summary>
        private static UCRegisteContent OpenRegisteCenter(Form host)
        {
            StaticDatas.CompanyUserId = 1;
            StaticDatas.CompanyEeid = 100;
            var screen = (UCRegisteContent)ManageForm.contentUIs[EnumFunctionUIType.Manager_RegisteCenter_Main]();
            host.Controls.Add(screen);
            host.Show();
            WaitFor(() => !Field<XDataGridViewBase>(screen, "dgvRegisteInfo").IsShowLoading && !Field<XDataGridViewBase>(screen, "dgvStationStaffInfo").IsShowLoading);
            return screen;
        }

        /// <summary>
        /// Invokes the row's private save handler. On a read-only row the same handler switches it
        /// into editing instead of saving.
        /// </summary>
        private static void SaveRow(UCBriefBaseRegistionRow row)
        {
            Call(row, "btnSave_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void RegisteCenterAddsAStationStaffWithItsStationAndRefusesOneWithoutAName()
        {
            using (var host = new Form { Width = 1100, Height = 500 })
            {
                var screen = OpenRegisteCenter(host);
                var grid = Field<XDataGridViewBase>(screen, "dgvStationStaffInfo");
                // The seed already holds station staff, so the added row can be told apart by the
                // count.
                int before = grid.RowCount;
                Assert.True(before > 0);

                Call(screen, "BtnAddStationStaffInfo_Click", null, EventArgs.Empty);
                // The add click puts one editable registration row into the grid's controls.
                // Single fails if there is none or more than one.
                var row = grid.Controls.OfType<UCBriefOutletsRegistion>().Single(r => !r.IsReadOnly);
                SaveRow(row);
                Assert.Equal("请输入员工姓名", Field<Label>(row, "lblError").Text);
                // The failed save keeps the same row open and adds no other.
                Assert.Same(row, grid.Controls.OfType<UCBriefOutletsRegistion>().Single());

                Field<TextBox>(row, "txtName").Text = "赵网点";
                Field<TextBox>(row, "txtPassword").Text = "abc123";
                Field<TextBox>(row, "txtStation").Text = "苏州站";
                Field<TextBox>(row, "txtAddress").Text = "人民路5号";
                SaveRow(row);
                var button = Field<Control>(screen, "btnAddStationStaffInfo");
                // The add button, the extra row and the end of loading together show the reply was
                // handled and the list reloaded.
                WaitFor(() => button.Enabled && grid.RowCount == before + 1 && !grid.IsShowLoading);

                // The reloaded DataSource is a list of StationStaffDTO, and the new staff carries
                // the typed station name and password.
                var added = ((List<StationStaffDTO>)grid.DataSource).Single(s => s.StaffName == "赵网点");
                Assert.Equal("苏州站", added.StationName);
                Assert.Equal("abc123", added.Password);
                // Saving also created a station with the typed name and address. Its id is the one
                // the staff record points to.
                Assert.Contains(StubServer.Server.Data.Stations, s => s.StationName == "苏州站" && s.StationId == added.StationId && s.StationAddress == "人民路5号");
                // Once saved, the editing row is removed from the grid.
                Assert.Empty(grid.Controls.OfType<UCBriefOutletsRegistion>());
            }
            // The company's stations are counted by the sign-in tests.
            lock (StubServer.Server.Data)
            {
                StubServer.Server.Data.Stations.RemoveAll(s => s.StationName == "苏州站");
            }

            // A staff for a station the company has already joins it; no second station is made.
            int stations = StubServer.Server.Data.Stations.Count;
            // Station "11" named "上海站" already belongs to company 1, so the staff is added to it.
            CMessage reply = Dispatch(EnumUIDataType.AddStationStaff, new object[] { new StaffDTO { CompanyUserId = 1, StaffName = "孙网点", Password = "x" }, new StationDTO { StationId = "11", CompanyUserId = 1, StationName = "上海站" }, null });
            Assert.Equal(200, reply.Resut);
            // The reply carries several out values, and the station id used is at index 4.
            Assert.Equal("11", Out(reply, 4));
            Assert.Equal(stations, StubServer.Server.Data.Stations.Count);
            lock (StubServer.Server.Data)
            {
                StubServer.Server.Data.Staffs.RemoveAll(s => s.StaffName == "赵网点" || s.StaffName == "孙网点");
            }
        }

        [Fact]
        public void RegisteCenterAddsAStaffAndRefusesOneWithoutAPassword()
        {
            using (var host = new Form { Width = 1100, Height = 500 })
            {
                var screen = OpenRegisteCenter(host);
                var grid = Field<XDataGridViewBase>(screen, "dgvRegisteInfo");
                var button = Field<Control>(screen, "btnAddStaffInfo");

                // While a new row is open, the add button stays disabled, and it is still disabled
                // after a refused save.
                Call(screen, "BtnAddStaffInfo_Click", null, EventArgs.Empty);
                Assert.False(button.Enabled);
                var row = grid.Controls.OfType<UCBriefOperateRegistion>().Single(r => !r.IsReadOnly);
                Field<TextBox>(row, "txtName").Text = "钱员工";
                Field<ComboBox>(row, "cmbItems").Text = "值班员";
                SaveRow(row);
                Assert.Equal("请输入密码", Field<Label>(row, "lblError").Text);
                Assert.False(button.Enabled);

                Field<TextBox>(row, "txtPassword").Text = "p4ss";
                SaveRow(row);
                WaitFor(() => button.Enabled && !grid.IsShowLoading);

                // The reloaded list holds the new staff with the chosen post, the typed password
                // and the signed-in company.
                var added = ((List<StaffDTO>)grid.DataSource).Single(s => s.StaffName == "钱员工");
                Assert.Equal("值班员", added.StaffPostName);
                Assert.Equal("p4ss", added.Password);
                Assert.Equal(1, added.CompanyUserId);
                Assert.DoesNotContain(row, grid.Controls.OfType<UCBriefOperateRegistion>());
            }
        }
        /// <summary>
        /// Adds a second manager for station 10 and expects one panel per manager, each named after
        /// its own staff's StaffEeid.
        /// </summary>
        [Fact]
        public void RegisteCenterGivesEachManagerRowItsOwnStaff()
        {
            // The added manager copies this seeded manager's password.
            StaffDTO manager = StubServer.Server.Data.Staffs.Single(s => s.StaffId == "1001");
            lock (StubServer.Server.Data)
            {
                StubServer.Server.Data.Staffs.Add(new StaffDTO { StaffId = "1009", CompanyUserId = 1, StaffEeid = 109, StaffName = "李经理", StaffPostName = "副站长",
                    Password = manager.Password, PositionType = StaffPositionType.StaffManagePosition, StationId = "10", IsEnabled = "1" });
            }
            try
            {
                using (var host = new Form { Width = 1100, Height = 500 })
                {
                    var screen = OpenRegisteCenter(host);
                    var panels = Field<XDataGridViewBase>(screen, "dgvRegisteInfo").Controls.OfType<UCBriefOperateRegistion>().ToList();
                    // Sorted names: the seeded manager's panel is brief101 and the added one is
                    // brief109.
                    Assert.Equal(new[] { "brief101", "brief109" }, panels.Select(p => p.Name).OrderBy(n => n).ToArray());
                    // Each panel's Name matches the Staff it holds, so no two panels share one
                    // staff record.
                    Assert.All(panels, p => Assert.Equal("brief" + p.Staff.StaffEeid, p.Name));
                }
            }
            finally
            {
                lock (StubServer.Server.Data)
                {
                    // Runs in finally, so the extra manager is removed even when an assertion
                    // fails.
                    StubServer.Server.Data.Staffs.RemoveAll(s => s.StaffId == "1009");
                }
            }
        }

        [Fact]
        public void RegisteCenterModifiesTheManagersNameAndRefusesAnEmptyOne()
        {
            StaffDTO manager = StubServer.Server.Data.Staffs.Single(s => s.StaffId == "1001");
            try
            {
                using (var host = new Form { Width = 1100, Height = 500 })
                {
                    var screen = OpenRegisteCenter(host);
                    var grid = Field<XDataGridViewBase>(screen, "dgvRegisteInfo");
                    // The manager's row is the only read-only one. The first save only switches it
                    // into editing, as the next assertion checks.
                    var row = grid.Controls.OfType<UCBriefOperateRegistion>().Single(r => r.IsReadOnly);
                    SaveRow(row);
                    Assert.False(row.IsReadOnly);
                    Field<TextBox>(row, "txtName").Text = "";
                    SaveRow(row);
                    Assert.Equal("请输入员工姓名", Field<Label>(row, "lblError").Text);

                    Field<TextBox>(row, "txtName").Text = "张经理";
                    SaveRow(row);
                    // The wait ends once the reloaded grid lists staff 1001 under the new name.
                    WaitFor(() => ((List<StaffDTO>)grid.DataSource).Any(s => s.StaffId == "1001" && s.StaffName == "张经理"));
                    Assert.DoesNotContain(row, grid.Controls.OfType<UCBriefOperateRegistion>());
                }
                // The server's stored record was changed, not only the grid.
                Assert.Equal("张经理", StubServer.Server.Data.Staffs.Single(s => s.StaffId == "1001").StaffName);
            }
            finally
            {
                // The other tests sign in as this staff: the stored record is put back.
                lock (StubServer.Server.Data)
                {
                    // Puts the original object back at its index, undoing the rename for the tests
                    // that follow.
                    StubServer.Server.Data.Staffs[StubServer.Server.Data.Staffs.FindIndex(s => s.StaffId == "1001")] = manager;
                }
            }
        }
    }
}
