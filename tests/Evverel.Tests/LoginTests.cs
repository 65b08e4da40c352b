/*
 * Drives the client's startup against the server of the Server test collection. It covers the web
 * host's maintenance text and version, a staff login that opens WorkForm, and a company login that
 * opens ManageForm's register center. It also covers a static-data setup that fails and a refused
 * password. SignIn fills the login form and clicks its accept button. Each test then waits with
 * WaitFor until StaticDatas, or a captured reply, shows the outcome. StaticDatas is global and
 * shared by every test in the collection, so the failure test saves and restores the identity
 * fields it disturbs, and the tests dispose the main windows they open.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using evverel;
using EvveRel.Application.MainBoundedContext.DTO;
using Xunit;
using static Evverel.Tests.ServerFixture;

namespace Evverel.Tests
{
    /// <summary>
    /// The start: the web host's maintenance notice and version check, then the login form's request
    /// through MessageService and ServiceFactory to the stand-in server, the static data chain and the
    /// main window of a station's staff or of the company account; the register center's staff.
    /// </summary>
    [Collection("Server")]
    public class LoginTests
    {
        [Fact]
        public void WebHostTellsMaintenanceAndVersion()
        {
            // Filled by the out parameter: an empty announcement with status 200 is the
            // no-maintenance answer this test expects.
            int statusCode;
            Assert.Equal(string.Empty, UpdaterFrm.GetServerMaintainAnnoucement(out statusCode));
            Assert.Equal(200, statusCode);
            // The using disposes the updater window even when the version assertion throws.
            using (UpdaterFrm updater = new UpdaterFrm(0))
            {
                Assert.False(updater.IsThereNewVersion());
            }
            Assert.Equal("20140809103500", StaticDatas.ServerVersion);
        }

        [Fact]
        public void StaffOpensTheWorkFormOfItsStation()
        {
            // Logs in as a station staff member; the wait covers the time between the click and
            // the main window being set in StaticDatas.
            using (LoginFormNew login = SignIn("1001", "123456", false))
            {
                WaitFor(() => StaticDatas.CurrentMainForm is WorkForm);
                WorkForm workForm = Assert.IsType<WorkForm>(StaticDatas.CurrentMainForm);
                Assert.Equal("10", StaticDatas.InputStationId);
                Assert.Contains("总站", workForm.Controls["lblStaffInfo"].Text);
                // The station list is filled by the static data chain that runs after login, three
                // stations here.
                Assert.Equal(3, StaticDatas.listStation.Count);
                // the staff's functions: each one that has a screen, once, under its own name
                ListBox functions = (ListBox)workForm.Controls["lstFunctions"];
                List<EnumFunctionUIType> listed = functions.Items.Cast<EnumFunctionUIType>().ToList();
                // Union drops duplicate keys while the listed items are not deduplicated, so a
                // function shown twice or one without a screen makes the sequences differ;
                // ordering both sides ignores the list box's order.
                Assert.Equal(WorkForm.contentUIs.Keys.Union(ManageForm.contentUIs.Keys).OrderBy(t => t), listed.OrderBy(t => t));
                // Each item's shown text must be an enum name of one of the two screen families,
                // not some other caption.
                Assert.All(listed, t => Assert.Matches("^(WorkCenter|Manager)_", functions.GetItemText(t)));
                // The using only disposes the login form, so the WorkForm it opened is disposed
                // here.
                workForm.Dispose();
            }
        }

        [Fact]
        public void CompanyAccountOpensTheRegisterCenter()
        {
            // Same login path with the company-user box checked, which leads to ManageForm instead
            // of WorkForm.
            using (LoginFormNew login = SignIn("demo", "123456", true))
            {
                WaitFor(() => StaticDatas.CurrentMainForm is ManageForm);
                Assert.Equal(EnumManageContentType.RegisteCenter, Assert.IsType<ManageForm>(StaticDatas.CurrentMainForm).ContentType);
                Assert.Equal(1, StaticDatas.CompanyUserId);
                // A company login sets no input station, so the field is empty.
                Assert.Equal(string.Empty, StaticDatas.InputStationId);
                Assert.Equal(3, StaticDatas.listStation.Count);
                StaticDatas.CurrentMainForm.Dispose();
            }
        }

        /// <summary>
        /// Shows the form before setting its controls, which are found by name among its direct
        /// children. The click goes through AcceptButton, as Enter would. Returns without waiting;
        /// the caller waits for the outcome and disposes the form.
        /// </summary>
        private static LoginFormNew SignIn(string userName, string password, bool companyUser)
        {
            LoginFormNew login = new LoginFormNew();
            login.Show();
            login.Controls["txtUserName"].Text = userName;
            login.Controls["txtPassword"].Text = password;
            ((CheckBox)login.Controls["chkCompanyUser"]).Checked = companyUser;
            ((Button)login.AcceptButton).PerformClick();
            return login;
        }

        [Fact]
        public void AStaffOfAnUnknownCompanyEndsTheSetupAsAFailureWithoutTheOldPermissions()
        {
            // Snapshot of the identity fields, which the failing setup may overwrite from the
            // StaffDTO, so later tests in the collection see the earlier login again.
            int companyUserId = StaticDatas.CompanyUserId, staffEeId = StaticDatas.StaffEeId;
            string staffId = StaticDatas.StaffId, staffName = StaticDatas.StaffName, stationId = StaticDatas.InputStationId, stationName = StaticDatas.InputStationName;
            // All 31 value bits set, so the final check of 0 proves the failure cleared the
            // permissions rather than leaving them.
            StaticDatas.StaffModulePermission = 0x7FFFFFFF;
            bool? success = null;
            int code = 0;
            // Every 50 ms, closes any message box the failed setup shows, so the box cannot hold
            // up the wait.
            Timer answer = new Timer { Interval = 50 };
            answer.Tick += delegate
            {
                // ToArray copies the open-forms list first, because closing a form changes
                // Application.OpenForms during enumeration.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                    box.Close();
            };
            answer.Start();
            using (answer)
            using (var init = new InitalStaticDatasControl())
            {
                // success stays null until the event fires, which is what the wait below checks.
                init.OnInitalStaticDatased += (s, ok, type, error) => { success = ok; code = error; };
                // An unknown company id and a permission string that is not hex; the expected
                // result is failure with code 404.
                init.StartInit(new StaffDTO { StaffId = "9999", CompanyUserId = 999, StationId = "10", ModulePermission = "not hex" });
                WaitFor(() => success != null);
            }
            // Restored before asserting, so a failing assertion cannot leave the shared fields
            // changed.
            StaticDatas.CompanyUserId = companyUserId; StaticDatas.StaffEeId = staffEeId; StaticDatas.StaffId = staffId;
            StaticDatas.StaffName = staffName; StaticDatas.InputStationId = stationId; StaticDatas.InputStationName = stationName;
            Assert.Equal(false, success);
            Assert.Equal(404, code);
            Assert.Equal(0, StaticDatas.StaffModulePermission);
        }

        [Fact]
        public void WrongPasswordIsRefusedWithATip()
        {
            // Kept to prove a refused login leaves the current main window in place.
            Form mainForm = StaticDatas.CurrentMainForm;
            string caption = null, tip = null;
            Timer answer = new Timer { Interval = 50 };
            answer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    caption = box.Text;
                    // Reads the box's private text field before the box is closed.
                    tip = Field<string>(box, "msgbox_text");
                    box.Close();
                }
            };
            answer.Start();
            using (LoginFormNew login = SignIn("1001", "wrong", false))
            {
                WaitFor(() => tip != null);
                // Stopped once the tip is captured, so the timer does not close boxes shown later
                // by other tests.
                answer.Dispose();
                Assert.Equal("LoginByStaff", caption);
                Assert.Matches(@".+ \(401\)$", tip);
                // The login form stays open with its button enabled, so the user can try again.
                Assert.True(login.Visible && login.Controls["btnLogin"].Enabled);
                Assert.Same(mainForm, StaticDatas.CurrentMainForm);
            }
        }
    }
}
