using Xunit;

namespace UserModules.Tests
{
    public class SensorTests
    {
        [Fact]
        public void Barometer_A5_05_01()
        {
            var host = Helpers.Licensed("A5_05_01", out var log);
            host.Set(1, "DCGW_FB", "telegram;deviceId=0185A1B2;barometer=1013.27;trigger=1/event;friendlyId=Baro1;\r");
            Assert.Equal("1013.27", host.Get(1, "BAROMETER_FB$"));
            Assert.Equal("10133", host.Get(1, "BAROMETER_FB"));
            Assert.Contains("1 TRIGGEREVENT_FB = 1\n1 TRIGGEREVENT_FB = 0", log.ToString().Replace("\r\n", "\n"));
            Assert.Equal("event", host.Get(1, "TRIGGERVALUEKEY_FB$"));
            Assert.Equal("Baro1", host.Get(1, "FRIENDLYID$"));
        }
    }
}
