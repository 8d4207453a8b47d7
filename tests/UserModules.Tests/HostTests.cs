/*
 * Checks that a module part must match exactly one module, and that Set refuses an empty slot, an
 * unknown signal and an output signal.
 */
using System;
using System.IO;
using Example;
using Xunit;

namespace UserModules.Tests
{
    public class HostTests
    {
        [Fact]
        public void ModulePartMustNameExactlyOneModuleAndUnknownSignalsAreRefused()
        {
            // A5_12_01 matches two modules, so a longer part such as A5_12_01_AUTOMATED is needed
            // to pick one.
            Assert.Contains("names 2 modules", Assert.Throws<ArgumentException>(() => Host.FindModule("A5_12_01")).Message);
            Assert.Contains("no module", Assert.Throws<ArgumentException>(() => Host.FindModule("Z9_99_99")).Message);
            Assert.EndsWith("AUTOMATED_METER_READING__AMR__ELECTRICITY_V1_0", Host.FindModule("A5_12_01_AUTOMATED").Name);

            var host = new Host(TextWriter.Null);
            host.Add(1, "A5_05_01");
            Assert.Throws<ArgumentException>(() => host.Set(2, "DCGW_FB", "x"));
            Assert.Throws<ArgumentException>(() => host.Set(1, "NO_SUCH_SIGNAL", "1"));
            Assert.Throws<ArgumentException>(() => host.Set(1, "BAROMETER_FB", "1"));
        }
    }
}
