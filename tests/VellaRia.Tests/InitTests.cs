using Susi4.APIs;
using Xunit;

namespace VellaRia.Tests
{
    public class InitTests
    {
        [Fact]
        public void InitFindsTheSampleModulesInOrder()
        {
            SusiLib.SusiLibInitialize();
            Init init = new Init();
            Assert.Equal(new byte[] { 0x50, 0x51, 0x52, 0, 0, 0, 0, 0 }, init.init());
            Assert.Equal(3, init.GetTotal());
        }
    }
}
