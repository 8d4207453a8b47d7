using System;
using System.IO;
using System.Threading;
using Crestron.Logos.SplusObjects;
using Example;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UserModules.Tests
{
    static class Helpers
    {
        /// <summary>A host with one module in slot 1, started and behind the licence.</summary>
        public static Host Licensed(string part, out StringWriter log)
        {
            log = new StringWriter();
            var host = new Host(log);
            host.Add(1, part);
            if (host.Has(1, "DEVICEID")) host.Set(1, "DEVICEID", "0185A1B2");
            host.Start();
            Licence();
            return host;
        }

        /// <summary>Begins behind the licence check, under the program lock as a host handler would.</summary>
        public static void Licence()
        {
            lock (SplusObject.ProgramLock) new DCGwEoIPProcessor.DCGWEventHandler().EventCheck("licenced");
        }

        /// <summary>Waits up to 30 s for CONDITION.</summary>
        public static void Eventually(Func<bool> condition, string what)
        {
            for (int i = 0; i < 300 && !condition(); i++) Thread.Sleep(100);
            Assert.True(condition(), what);
        }

        public static Host Licensed(string part) { return Licensed(part, out _); }

        /// <summary>A licensed module in slot 1 that has been handed LINES on DCGW_FB, as the IO handler does.</summary>
        public static Host Parsed(string part, params string[] lines)
        {
            var host = Licensed(part);
            foreach (var line in lines) host.Set(1, "DCGW_FB", line + ";\r");
            return host;
        }

        /// <summary>Asserts slot 1's outputs, each given as "SIGNAL=value".</summary>
        public static void Outputs(Host host, params string[] expected)
        {
            foreach (var pair in expected)
            {
                int at = pair.IndexOf('=');
                Assert.Equal(pair[(at + 1)..], host.Get(1, pair[..at]));
            }
        }
    }
}
