using System;
using System.Threading;
using System.Windows.Forms;
using evverel;
using Xunit;

namespace Evverel.Tests
{
    /// <summary>
    /// The start's login job: the form's request through MessageService and ServiceFactory to the
    /// stand-in server, then the static data chain, then the main window.
    /// </summary>
    [Collection("Server")]
    public class LoginTests : IClassFixture<LoginTests.ServerFixture>
    {
        public class ServerFixture : IDisposable
        {
            public ServerFixture()
            {
                StubServer.Server.Start(8781, 8782);
                StaticDatas.EvveRelLog = log4net.LogManager.GetLogger(typeof(LoginTests));
                StaticDatas.MainHost = "127.0.0.1";
                MessageService.GetInstant().Start();
            }

            public void Dispose()
            {
                StubServer.Server.Stop();
            }
        }

        private class Receiver : Control, IMessageControl
        {
            public CMessage Reply;

            public Receiver()
            {
                this.CreateHandle();
            }

            public void HandleRecievedMsg(CMessage msg)
            {
                this.Reply = msg;
            }
        }

        private static void WaitFor(Func<bool> done)
        {
            DateTime until = DateTime.Now.AddSeconds(30);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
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
            Receiver receiver = new Receiver();
            MessageService.GetInstant().PutMessage(new CMessage(EnumMsgType.request, EnumUIDataType.LoginByCompanyUser, receiver, new object[] { "demo", "wrong" }));
            WaitFor(() => receiver.Reply != null);
            Assert.Equal(401, receiver.Reply.Resut);
            Assert.False(string.IsNullOrEmpty(receiver.Reply.ErrorTips));
            Assert.Equal(EnumUIDataType.LoginByCompanyUser, receiver.Reply.ContactMsg.BussinessType);
        }
    }
}
