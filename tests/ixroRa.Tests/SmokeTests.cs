using Xunit;

namespace ixroRa.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void BramkaNET_TypeIsThere()
        {
            Assert.NotNull(typeof(ixroRa.NET.IBramkaNET));
        }
    }
}
