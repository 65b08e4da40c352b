using System.Linq;
using System.Reflection;
using galdalor.Client.PublicResource.Properties;
using Xunit;

namespace Evverel.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryImageIsFoundWithItsType()
        {
            var props = typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static).Where(p => !p.CanWrite).ToList();
            Assert.Equal(416, props.Count);
            Assert.All(props, p => Assert.IsType(p.PropertyType, p.GetValue(null)));
        }
    }
}
