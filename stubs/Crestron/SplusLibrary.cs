// Stand-in for the host's SIMPL+ library functions (Crestron.Logos.SplusLibrary), which no registry
// serves. Only the members the modules call. Positions are 1-based as in SIMPL+.
using System;
using System.Globalization;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        public static bool TestForTrue(int value) { return value != 0; }
        public static bool TestForTrue(bool value) { return value; }
        public static int BoolToInt(bool value) { return value ? 1 : 0; }
        public static int Not(int value) { return value == 0 ? 1 : 0; }
        public static int Mod(int value, int divisor) { return value % divisor; }
        public static int ToLongInteger(int value) { return value; }

        /// <summary>Position of NEEDLE in HAYSTACK from START on, or 0; an empty needle gives 0.</summary>
        public static int Find(CrestronString needle, CrestronString haystack, int start = 1)
        {
            string n = needle.ToString(), h = haystack.ToString();
            if (n.Length == 0 || start > h.Length) return 0;
            return h.IndexOf(n, Math.Max(start, 1) - 1, StringComparison.Ordinal) + 1;
        }

        public static int Length(CrestronString text) { return text.ToString().Length; }

        public static CrestronString Mid(CrestronString text, int start, int length)
        {
            string s = text.ToString();
            start = Math.Max(start, 1);
            if (start > s.Length || length <= 0) return "";
            return s.Substring(start - 1, Math.Min(length, s.Length - start + 1));
        }

        public static CrestronString Left(CrestronString text, int length) { return Mid(text, 1, length); }

        public static CrestronString Right(CrestronString text, int length)
        {
            string s = text.ToString();
            return length <= 0 ? "" : s.Substring(Math.Max(s.Length - length, 0));
        }

        /// <summary>Returns the text through DELIMITER and deletes it from BUFFER; not found: "".</summary>
        public static CrestronString Remove(CrestronString delimiter, CrestronString buffer)
        {
            int end = Find(delimiter, buffer);
            if (end == 0) return "";
            string s = buffer.ToString();
            int through = end - 1 + delimiter.ToString().Length;
            buffer.Assign(s.Substring(through));
            return s.Substring(0, through);
        }

        /// <summary>The first run of digits as a number (a sign is not read); no digits give 0.</summary>
        public static int Atoi(CrestronString text)
        {
            string s = text.ToString();
            int i = 0;
            while (i < s.Length && !char.IsAsciiDigit(s[i])) i++;
            long value = 0;
            for (; i < s.Length && char.IsAsciiDigit(s[i]); i++) value = (value * 10 + s[i] - '0') & 0xFFFFFFFF;
            return (int)value;
        }

        public static CrestronString ItoA(int value) { return value.ToString(CultureInfo.InvariantCulture); }
        public static CrestronString Chr(int code) { return ((char)code).ToString(); }

        public static void ResizeString(ref CrestronString text, int length) { ResizeString(ref text, length, null); }
        public static void ResizeString(ref CrestronString text, int length, SplusStructureBase structure)
        {
            text.Assign(Left(text, length).ToString());
        }

        /// <summary>Writes SOURCE over TARGET from position POS on.</summary>
        public static int SetString(CrestronString target, int pos, CrestronString source)
        {
            string s = target.ToString(), t = source.ToString();
            if (pos < 1) return -1;
            s = s.PadRight(pos - 1);
            target.Assign(s.Substring(0, pos - 1) + t + (pos - 1 + t.Length < s.Length ? s.Substring(pos - 1 + t.Length) : ""));
            return 0;
        }

        public static void ClearBuffer(CrestronString buffer) { buffer.Assign(""); }

        public static int SocketConnectClient(SplusTcpClient client, CrestronString address, int port, int reconnect)
        {
            return client.Connect(address.ToString(), port, reconnect != 0);
        }

        public static int SocketDisconnectClient(SplusTcpClient client) { return client.Disconnect(); }
        public static int SocketSend(SplusTcpClient client, CrestronString text) { return client.Send(text.ToString()); }
        public static int SocketGetPortNumber(SplusTcpClient client) { return client.Port; }

        public static int SocketGetAddressAsRequested(SplusTcpClient client, ref CrestronString address)
        {
            address.Assign(client.Address ?? "");
            return client.Address == null ? -1 : 0;
        }

        public static int SocketGetRemoteIPAddress(SplusTcpClient client, ref CrestronString address)
        {
            string remote = client.RemoteAddress;
            address.Assign(remote ?? "");
            return remote == null ? -1 : 0;
        }
    }
}
