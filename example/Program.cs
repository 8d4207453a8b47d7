// The program's start: the host's part for the IO handler (slot 0) and the device modules named on
// the command line, then one input per stdin line.
using System;
using System.Text.RegularExpressions;

namespace Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // The gateway address, port, password and serial are required; device arguments are
            // optional.
            if (args.Length < 4)
            {
                Console.Error.WriteLine("usage: <gateway-ip> <port> <password> <serial> <slot>=<class-name-part>:<deviceId> ...");
                return 2;
            }
            var host = new Host(Console.Out);
            try
            {
                // Parameters must be set before host.Start, which runs every module's main. The IO
                // handler is therefore created and set up first, then each device.
                host.Add(0, "DEVICEIDX500_IO_HANDLER");
                host.Set(0, "DCGW_EO_IP_IPADDRESS", args[0]);
                host.Set(0, "DCGW_EO_IP_SIMPLEAPIPORT", args[1]);
                host.Set(0, "DCGW_EO_IP_PASSWORD", args[2]);
                host.Set(0, "DCGW_EO_IP_SN", args[3]);
                for (int i = 4; i < args.Length; i++)
                {
                    // "3=PART:ID" gives slot 3, class-name part "PART" and device id "ID". The
                    // part cannot contain ':', while the id may be empty or contain ':'.
                    var device = Regex.Match(args[i], @"^(\d+)=([^:]+):(.*)$");
                    if (!device.Success) throw new ArgumentException($"'{args[i]}' is not <slot>=<class-name-part>:<deviceId>");
                    int slot = int.Parse(device.Groups[1].Value);
                    if (slot < 1 || slot > 500) throw new ArgumentException($"slot {slot} is not 1 to 500");
                    host.Add(slot, device.Groups[2].Value);
                    // The same id goes to the IO handler's DEVICEID entry for that slot and, if
                    // the device module has one, to its own DEVICEID.
                    host.Set(0, $"DEVICEID[{slot}]", device.Groups[3].Value);
                    if (host.Has(slot, "DEVICEID")) host.Set(slot, "DEVICEID", device.Groups[3].Value);
                }
            }
            catch (ArgumentException e)
            {
                // A bad setup argument ends the program with code 2, the same as a usage error.
                Console.Error.WriteLine("error: " + e.Message);
                return 2;
            }
            host.Start();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                // "3 LEVEL 50" gives slot "3", signal "LEVEL" and value "50". \s? takes only one
                // space, so any further spaces stay in the value, and a line with no value sets
                // "".
                var input = Regex.Match(line, @"^\s*(\d+)\s+(\S+)\s?(.*)$");
                try
                {
                    if (!input.Success) throw new ArgumentException("type <slot> <SIGNAL> <value>");
                    // Regex.Unescape turns escapes such as \r or \x0D in the typed value into the
                    // characters themselves. Any other exception a handler throws is not caught
                    // here and ends the program.
                    host.Set(int.Parse(input.Groups[1].Value), input.Groups[2].Value, Regex.Unescape(input.Groups[3].Value));
                }
                catch (Exception e) when (e is ArgumentException || e is FormatException || e is OverflowException)
                {
                    // Input errors go to standard output, mixed with the change lines, and the
                    // loop goes on to the next line.
                    Console.WriteLine("error: " + e.Message);
                }
            }
            // Reached only at the end of standard input.
            return 0;
        }
    }
}
