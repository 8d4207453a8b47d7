// Stand-in for the EnOcean-to-IP gateway device: listens on 127.0.0.1, one client at a time, greets,
// prints every line it receives, answers "systemInfo" with its chip id and "state" with the last
// telegram of each device, and sends every line typed on stdin to the client.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Gateway
{
    public static class Program
    {
        static readonly object gate = new object();
        static readonly Dictionary<string, string> lastTelegrams = new();
        static StreamWriter client;

        public static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: <port> <chipId>");
                Environment.Exit(2);
            }
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine($"listening on 127.0.0.1:{args[0]}");
            new Thread(ReadStdin) { IsBackground = true }.Start();
            while (true)
            {
                using var tcp = listener.AcceptTcpClient();
                Console.WriteLine("client connected");
                var stream = tcp.GetStream();
                var reader = new StreamReader(stream, Encoding.Latin1);
                lock (gate)
                {
                    client = new StreamWriter(stream, Encoding.Latin1) { AutoFlush = true, NewLine = "\r\n" };
                    client.WriteLine("version;DC-GW;");
                }
                try
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        Console.WriteLine("received: " + line);
                        lock (gate)
                        {
                            if (line == "systemInfo") client.WriteLine($"systemInfo;chipId={args[1]};");
                            else if (line == "state")
                                foreach (var telegram in lastTelegrams.Values) client.WriteLine("state;" + telegram.Substring(telegram.IndexOf(';') + 1));
                        }
                    }
                }
                catch (IOException) { }
                lock (gate) client = null;
                Console.WriteLine("client disconnected");
            }
        }

        static void ReadStdin()
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                lock (gate)
                {
                    var device = Regex.Match(line, "deviceId=([^;]*)");
                    if (line.StartsWith("telegram;") && device.Success) lastTelegrams[device.Groups[1].Value] = line;
                    if (client == null) Console.WriteLine("no client connected");
                    else try { client.WriteLine(line); } catch (IOException) { Console.WriteLine("client gone"); }
                }
            }
        }
    }
}
