/*
 * Shows that a failed serial check returns 0 and leaves modules publishing nothing, even after
 * Licence has run.
 */
using DCGwEoIPProcessor;
using Xunit;

namespace UserModules.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void SerialThatDoesNotMatchGivesZeroAndDemoToTheModules()
        {
            var host = Helpers.Licensed("A5_05_01");
            var check = new DCGWEncHandler();
            check.Encryption("CHIP1234", "ENCRYPTION_KEY_PLACEHOLDER");

            // The empty BAROMETER_FB$ shows the module went back to demo behaviour.
            Assert.Equal(0, check.EncCheck("0000"));
            host.Set(1, "DCGW_FB", "telegram;deviceId=0185A1B2;barometer=1013.27;\r");
            Assert.Equal("", host.Get(1, "BAROMETER_FB$"));
        }
    }
}
