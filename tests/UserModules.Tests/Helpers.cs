using System.IO;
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
            new DCGwEoIPProcessor.DCGWEventHandler().EventCheck("licenced");
            return host;
        }

        public static Host Licensed(string part) { return Licensed(part, out _); }
    }
}
