// Stand-in for the host's SIMPL+ TCP client (Crestron.Logos.SplusObjects.SplusTcpClient), which no
// registry serves: real TCP through System.Net.Sockets. Its status numbers are its own:
// 1 connected, 2 connect failed, 3 closed by the peer, 4 closed locally.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace Crestron.Logos.SplusObjects
{
    public class SplusTcpClient
    {
        public readonly List<SocketHandlerWrapper> OnSocketConnect = new(), OnSocketDisconnect = new(),
            OnSocketStatus = new(), OnSocketReceive = new();
        public readonly CrestronString SocketRxBuf;
        public short SocketStatus { get; private set; }

        TcpClient client;
        bool reconnect, closedLocally;
        internal string Address;
        internal int Port;

        public SplusTcpClient(int bufferSize, SplusObject owner) { SocketRxBuf = new CrestronString(bufferSize, owner); }

        internal string RemoteAddress
        {
            get { return SocketStatus == 1 ? ((IPEndPoint)client.Client.RemoteEndPoint).Address.MapToIPv4().ToString() : null; }
        }

        internal int Connect(string address, int port, bool reconnect)
        {
            if (client != null) return -1;
            Address = address;
            Port = port;
            this.reconnect = reconnect;
            closedLocally = false;
            client = new TcpClient();
            _ = Run(client);
            return 0;
        }

        internal int Disconnect()
        {
            if (client == null) return -1;
            reconnect = false;
            closedLocally = true;
            client.Close();
            return 0;
        }

        internal int Send(string text)
        {
            if (SocketStatus != 1) return -1;
            byte[] bytes = Encoding.Latin1.GetBytes(text);
            try { client.GetStream().Write(bytes, 0, bytes.Length); }
            catch (Exception) { return -1; }
            return bytes.Length;
        }

        async Task Run(TcpClient tcp)
        {
            try { await tcp.ConnectAsync(Address, Port); }
            catch (Exception)
            {
                Report(tcp, 2, OnSocketStatus);
                return;
            }
            Report(tcp, 1, OnSocketConnect, OnSocketStatus);
            var buffer = new byte[4096];
            while (true)
            {
                int count;
                try { count = await tcp.GetStream().ReadAsync(buffer); }
                catch (Exception) { count = 0; }
                if (count == 0) break;
                lock (SplusObject.ProgramLock)
                {
                    SocketRxBuf.Assign(SocketRxBuf + Encoding.Latin1.GetString(buffer, 0, count));
                    SocketHandlerWrapper.Fire(OnSocketReceive, SocketStatus);
                }
            }
            Report(tcp, (short)(closedLocally ? 4 : 3), OnSocketDisconnect, OnSocketStatus);
        }

        /// <summary>Sets the status and runs the handlers; after a failure or a closed link, retries in
        /// a second when the connect asked for reconnecting.</summary>
        void Report(TcpClient tcp, short status, params List<SocketHandlerWrapper>[] handlers)
        {
            lock (SplusObject.ProgramLock)
            {
                if (tcp != client) return;
                SocketStatus = status;
                if (status != 1)
                {
                    tcp.Dispose();
                    client = null;
                }
                foreach (var list in handlers) SocketHandlerWrapper.Fire(list, status);
                if (status != 1 && reconnect)
                    Task.Delay(1000).ContinueWith(_ => { lock (SplusObject.ProgramLock) if (client == null && reconnect) Connect(Address, Port, true); });
            }
        }
    }
}
