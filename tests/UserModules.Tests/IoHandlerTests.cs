/*
 * These tests run the Gateway program as a separate process on a free loopback port, log the IO
 * handler in slot 0 into it, and check the login sequence, demo-mode routing and licensed routing.
 * The tests talk to the gateway only through its console. Lines it prints show what it received,
 * and lines written to its stdin are forwarded to the connected handler as telegrams. Each wait
 * polls through Helpers.Eventually, so a step that never happens fails after about 30 seconds.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Example;
using Xunit;

namespace UserModules.Tests
{
    /// <summary>The gateway stand-in as its own process on a free loopback port.</summary>
    sealed class GatewayProcess : IDisposable
    {
        readonly Process process;
        readonly List<string> lines = new();
        public readonly int Port;

        public GatewayProcess(string chipId)
        {
            // Binding to port 0 makes the OS pick a free port; its number is read and the listener
            // released so the gateway can bind it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            process = Process.Start(new ProcessStartInfo("dotnet", $"\"{Path.Combine(AppContext.BaseDirectory, "Gateway.dll")}\" {Port} {chipId}")
            { RedirectStandardInput = true, RedirectStandardOutput = true });
            // OutputDataReceived runs on a pool thread, so the list is only touched under its own
            // lock, and Lines hands out a copy for polling.
            process.OutputDataReceived += (_, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
            process.BeginOutputReadLine();
            // Waiting for the listening line means the host never tries to connect before the
            // gateway accepts.
            WaitFor("listening on");
        }

        public string[] Lines { get { lock (lines) return lines.ToArray(); } }
        public void WaitFor(string text) { Helpers.Eventually(() => Lines.Any(l => l.Contains(text)), $"gateway saw '{text}'"); }
        /// <summary>
        /// Flush sends the line at once. The gateway keeps telegram lines per deviceId for its
        /// state replies and forwards every line to the client.
        /// </summary>
        public void Send(string line) { process.StandardInput.WriteLine(line); process.StandardInput.Flush(); }
        public void Dispose() { process.Kill(); process.WaitForExit(); }
    }

    public class IoHandlerTests
    {
        /// <summary>The IO handler in slot 0 and a valve (D2-A0-01) in slots 1 and 6, started, logged in.</summary>
        static Host LoggedIn(GatewayProcess gateway, TextWriter log = null)
        {
            // Slot 1 gets the seven-character id 185A1B1 and slot 6 gets 0185A1B6. Each id goes
            // both to the module's DEVICEID and to the handler's DEVICEID[slot], which the routing
            // tests rely on.
            var host = new Host(log ?? TextWriter.Null);
            host.Add(0, "IO_HANDLER");
            host.Set(0, "DCGW_EO_IP_IPADDRESS", "127.0.0.1");
            host.Set(0, "DCGW_EO_IP_SIMPLEAPIPORT", gateway.Port.ToString());
            host.Set(0, "DCGW_EO_IP_PASSWORD", "pw");
            host.Set(0, "DCGW_EO_IP_SN", "0000");
            foreach (var (slot, id) in new[] { (1, "185A1B1"), (6, "0185A1B6") })
            {
                host.Add(slot, "D2_A0_01");
                host.Set(slot, "DEVICEID", id);
                host.Set(0, $"DEVICEID[{slot}]", id);
            }
            host.Start();
            // state is the last request of the login sequence, so seeing it means the handshake
            // has finished.
            gateway.WaitFor("received: state");
            return host;
        }

        [Fact]
        public void ConnectsLogsInFallsIntoDemoModeAndDisconnects()
        {
            using var gateway = new GatewayProcess("CHIP1234");
            var host = LoggedIn(gateway);

            var received = gateway.Lines.Where(l => l.StartsWith("received: ")).ToArray();
            // The handshake order is an empty line, the visible-fields setting, login with the
            // password, systemInfo, and state.
            Assert.Equal(new[] { "received: ", "received: set;visible=friendlyId,valueKey,meaning", "received: login;password=pw",
                "received: systemInfo", "received: state" }, received);
            // INFORMATION$ shows the chip id from the systemInfo reply. Without the licence check
            // DCGW_SERIALACCEPTED stays 0.
            Assert.Equal("CHIP1234", host.Get(0, "INFORMATION$"));
            Assert.Equal("0", host.Get(0, "DCGW_SERIALACCEPTED"));
            Assert.Equal("1", host.Get(0, "TCP_IP_CLIENT_IS_CONNECTED"));
            Assert.Equal("1", host.Get(0, "TCP_IP_CLIENT_STATUS"));

            host.Set(0, "CONNECT_TCP_IP_CLIENT", "0");
            gateway.WaitFor("client disconnected");
            Helpers.Eventually(() => host.Get(0, "TCP_IP_CLIENT_IS_CONNECTED") == "0", "disconnected");
        }

        [Fact]
        public void DemoModeRoutesAndPassesOnlySlotsOneToFive()
        {
            using var gateway = new GatewayProcess("CHIP1234");
            var host = LoggedIn(gateway);

            // The slot 6 telegram is sent first on the same stream. So by the time slot 1's line
            // arrives, slot 6's has already been handled, and an empty FEEDBACK$[6] shows it was
            // skipped.
            gateway.Send("telegram;deviceId=0185A1B6;valve=1/open");
            gateway.Send("telegram;deviceId=185A1B1;valve=1/open");
            Helpers.Eventually(() => host.Get(0, "FEEDBACK$[1]") == "telegram;deviceId=185A1B1;valve=1/open;\r", "slot 1 routed");
            Assert.Equal("", host.Get(0, "FEEDBACK$[6]"));
            // The line reaches slot 1's feedback string, yet the unlicensed module publishes
            // nothing from it.
            Assert.Equal("0", host.Get(1, "VALVEOPEN_FB"));

            host.Set(1, "VALVEOPEN", "1");
            gateway.WaitFor("received: send;deviceId=185A1B1;valve=1;");
            // In demo mode the handler refuses the slot 6 command and reports it on INFORMATION$.
            host.Set(6, "VALVEOPEN", "1");
            Assert.Equal("not allowed in demo mode", host.Get(0, "INFORMATION$"));
        }

        [Fact]
        public void LicensedTelegramReachesTheModuleAndItsCommandTheGateway()
        {
            using var gateway = new GatewayProcess("CHIP1234");
            var log = new StringWriter();
            var host = LoggedIn(gateway, log);
            Helpers.Licence();
            Assert.Equal("1", host.Get(0, "DCGW_SERIALACCEPTED"));

            gateway.Send("telegram;deviceId=0185A1B6;valve=1/open");
            Helpers.Eventually(() => host.Get(6, "VALVEOPEN_FB") == "1", "slot 6 valve open");
            host.Set(6, "VALVEOPEN", "1");
            gateway.WaitFor("received: send;deviceId=0185A1B6;valve=1;");

            // A burst larger than one receive splits lines across receives; none may be lost.
            gateway.Send(string.Join("\n", Enumerable.Range(1, 400).Select(i => $"telegram;deviceId=0185A1B6;valve=1/open;friendlyId=Valve{i}")));
            // Counts lines routed to slot 6 in the host log while holding the program lock. The
            // expected 401 is the single telegram above plus the 400 lines of the burst.
            Func<int> routed = () => { lock (Crestron.Logos.SplusObjects.SplusObject.ProgramLock) return log.ToString().Split('\n').Count(l => l.StartsWith("0 FEEDBACK$[6] = telegram")); };
            Helpers.Eventually(() => routed() == 401, "every line of the burst routed to slot 6");
        }
    }
}
