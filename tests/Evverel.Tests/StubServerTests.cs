using System;
using System.Net;
using System.ServiceModel;
using EvveRel.Application.MainBoundedContext.DTO;
using EvveRel.DistributedServices.MainBoundedContextServices;
using Xunit;

namespace Evverel.Tests
{
    [Collection("Server")]
    public class StubServerTests : IClassFixture<StubServerTests.Hosting>
    {
        // TripleDES.EncryptWithKey("123456"), the seed's password as the client sends it
        private const string Password = "dmHIXVaIRE6dHlAUln7ZRQ==";

        /// <summary>The server in this process, once for the class (its first call takes seconds under Mono).</summary>
        public class Hosting : IDisposable
        {
            public Hosting()
            {
                StubServer.Server.Start(8781, 8782);
            }

            public void Dispose()
            {
                StubServer.Server.Stop();
            }
        }

        private static T Channel<T>(string name)
        {
            return new ChannelFactory<T>(new BasicHttpBinding(), "http://127.0.0.1:8781/" + name).CreateChannel();
        }

        [Fact]
        public void CompanyLoginRefusesAWrongPassword()
        {
            IRegisterCenterService service = Channel<IRegisterCenterService>("RegisterCenterService");
            CompanyUserDTO companyUser;
            string sessionId;
            Assert.Equal(200, service.LoginByCompanyUser("demo", Password, null, out companyUser, out sessionId));
            Assert.Equal(1, companyUser.CompanyUserId);
            Assert.Equal(200, service.UserLogout(sessionId));
            Assert.Equal(401, service.LoginByCompanyUser("demo", "x", null, out companyUser, out sessionId));
            Assert.Null(companyUser);
        }

        [Fact]
        public void SavedNoteIsFoundByTheQueries()
        {
            INoteService notes = Channel<INoteService>("NoteService");
            IQueryService query = Channel<IQueryService>("QueryService");
            string error;
            ConsignmentNoteDTO saved, found;
            bool exists;
            Assert.Equal(200, notes.AddConsignmentNote02(new ConsignmentNoteDTO { CompanyUserId = 1, ConsignmentNoteNumber = "T1" }, "1", 1, "10", "", 0, out error, out saved));
            Assert.Equal(200, query.GetConsignmentNoteById(saved.ConsignmentNoteId, out found));
            Assert.Equal("T1", found.ConsignmentNoteNumber);
            Assert.Equal(200, query.IsExistConsignmentNoteNumber("T1", 1, out exists));
            Assert.True(exists);
            Assert.Equal(409, notes.AddConsignmentNote02(new ConsignmentNoteDTO { CompanyUserId = 1, ConsignmentNoteNumber = "T1" }, "1", 1, "10", "", 0, out error, out saved));
        }

        [Fact]
        public void WebHostTellsMaintenanceAndVersion()
        {
            WebClient web = new WebClient();
            Assert.Equal(string.Empty, web.DownloadString("http://127.0.0.1:8782/maintain"));
            Assert.Equal("20140809103500", web.DownloadString("http://127.0.0.1:8782/version"));
        }
    }
}
