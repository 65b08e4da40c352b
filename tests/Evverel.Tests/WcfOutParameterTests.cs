using EvveRel.Application.MainBoundedContext.DTO;
using evverel;
using Xunit;

namespace Evverel.Tests
{
    /// <summary>A nullable out value of a reply reaches the caller through ServiceFactory's channel.</summary>
    [Collection("Server")]
    public class WcfOutParameterTests : IClassFixture<StubServerTests.Hosting>
    {
        [Fact]
        public void AddStaffReturnsTheNewStaffNumber()
        {
            StaticDatas.MainHost = "127.0.0.1";
            string staffId;
            int? staffEeid;
            Assert.Equal(200, ServiceFactory.GetRegisterCenterServiceInstance().AddStaff(new StaffDTO(), out staffId, out staffEeid));
            Assert.NotNull(staffId);
            Assert.True(staffEeid > 0);
        }
    }
}
