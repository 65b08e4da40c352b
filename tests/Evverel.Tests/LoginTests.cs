using System.Windows.Forms;
using EvveRel.Application.MainBoundedContext.DTO;
using evverel;
using Xunit;
using static Evverel.Tests.ServerFixture;

namespace Evverel.Tests
{
    /// <summary>
    /// The start: the web host's maintenance notice and version check, then the login form's request
    /// through MessageService and ServiceFactory to the stand-in server, the static data chain and the
    /// main window; the register center's staff.
    /// </summary>
    [Collection("Server")]
    public class LoginTests
    {
        [Fact]
        public void WebHostTellsMaintenanceAndVersion()
        {
            int statusCode;
            Assert.Equal(string.Empty, UpdaterFrm.GetServerMaintainAnnoucement(out statusCode));
            Assert.Equal(200, statusCode);
            using (UpdaterFrm updater = new UpdaterFrm(0))
            {
                Assert.False(updater.IsThereNewVersion());
            }
            Assert.Equal("20140809103500", StaticDatas.ServerVersion);
        }

        [Fact]
        public void SeededUserOpensTheMainWindow()
        {
            using (LoginFormNew login = new LoginFormNew())
            {
                login.Show();
                login.Controls["txtUserName"].Text = "demo";
                login.Controls["txtPassword"].Text = "123456";
                ((Button)login.AcceptButton).PerformClick();
                WaitFor(() => StaticDatas.CurrentMainForm is WorkForm);
                Assert.IsType<WorkForm>(StaticDatas.CurrentMainForm);
                Assert.Equal(1, StaticDatas.CompanyUserId);
                Assert.Equal(3, StaticDatas.listStation.Count);
                StaticDatas.CurrentMainForm.Dispose();
            }
        }

        [Fact]
        public void WrongPasswordIsRefusedWithATip()
        {
            CMessage reply = Dispatch(EnumUIDataType.LoginByCompanyUser, new object[] { "demo", "wrong" });
            Assert.Equal(401, reply.Resut);
            Assert.False(string.IsNullOrEmpty(reply.ErrorTips));
            Assert.Equal(EnumUIDataType.LoginByCompanyUser, reply.ContactMsg.BussinessType);
        }

        [Fact]
        public void AddedStaffGetsItsNumber()
        {
            // a nullable out value, which Mono's channel writes back wrongly without ServiceFactory's formatter
            CMessage reply = Dispatch(EnumUIDataType.AddStaff, new object[] { new StaffDTO { Password = "1" }, null });
            Assert.Equal(200, reply.Resut);
            Assert.True((int?)Out(reply, 2) > 0);
        }
    }
}
