/*
 * Checks the three outcomes of JEP106.FindManufacture: a listed code gives its name, zero gives
 * "Unknown", and an unlisted code gives "Not found!".
 */
using Susi4.Plugin;
using Xunit;

namespace Susi4Plugin.Tests
{
    public class JEP106Tests
    {
        [Fact]
        public void FindsListedCodesZeroAsUnknownAndNothingElse()
        {
            Assert.Equal("AMD", JEP106.FindManufacture(384));
            Assert.Equal("Intel", JEP106.FindManufacture(35200));
            Assert.Equal("Unknown", JEP106.FindManufacture(0));
            Assert.Equal("Not found!", JEP106.FindManufacture(12345));
        }
    }
}
