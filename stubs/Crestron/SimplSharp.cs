// Stand-in for the host's SIMPL# runtime (Crestron.SimplSharp and the namespaces the modules import),
// which no registry serves. Only the members the modules and DCGwEoIPProcessor call; the cryptography
// hands on to System.Security.Cryptography.
using System;
using System.Threading;

namespace Crestron.SimplSharp
{
    public class CCriticalSection
    {
        public void Enter() { Monitor.Enter(this); }
        public void Leave() { Monitor.Exit(this); }
    }

    public class CMutex
    {
        readonly SemaphoreSlim semaphore = new SemaphoreSlim(1, 1);
        public bool WaitForMutex() { semaphore.Wait(); return true; }
        public void ReleaseMutex() { semaphore.Release(); }
        public void Close() { semaphore.Dispose(); }
    }

    public class CEvent
    {
        readonly AutoResetEvent signal = new AutoResetEvent(false);
        public bool Set() { return signal.Set(); }
        public bool Reset() { return signal.Reset(); }
        public bool Wait(int timeOutInMs) { return signal.WaitOne(timeOutInMs); }
        public void Close() { signal.Dispose(); }
    }

    public static class InitialParametersClass
    {
        public static Func<string, string> ResolveHostName;
    }
}

namespace Crestron.SimplSharp.Cryptography
{
    using System.Security.Cryptography;

    public enum CipherMode { CBC = 1, ECB = 2 }
    public enum PaddingMode { None = 1, PKCS7 = 2, Zeros = 3 }

    public class MD5CryptoServiceProvider
    {
        public byte[] ComputeHash(byte[] data) { return MD5.HashData(data); }
        /// <summary>
        /// Clear is empty in this stub, since MD5.HashData keeps no state between calls. In the
        /// platform class, as in .NET's hash providers, Clear releases the object.
        /// </summary>
        public void Clear() { }
    }

    public class TripleDESCryptoServiceProvider
    {
        readonly TripleDES tripleDes = TripleDES.Create();
        public byte[] Key { get { return tripleDes.Key; } set { tripleDes.Key = value; } }
        public CipherMode Mode { set { tripleDes.Mode = (System.Security.Cryptography.CipherMode)value; } }
        public PaddingMode Padding { set { tripleDes.Padding = (System.Security.Cryptography.PaddingMode)value; } }
        public ICryptoTransform CreateEncryptor() { return tripleDes.CreateEncryptor(); }
        public void Clear() { tripleDes.Clear(); }
    }
}

namespace Amib.Threading.Internal
{
    /// <summary>The handler type every module's input and socket handlers have.</summary>
    public delegate object SmartThreadSPLUSGLobalEventHandler(object eventInfo);
}

// Namespaces the modules import without using anything from them.
namespace Amib.Threading { public static class NamespaceMarker { } }
namespace Crestron.SimplSharpPro { public static class NamespaceMarker { } }
namespace Crestron.SimplSharpPro.CrestronThread { public static class NamespaceMarker { } }
namespace Crestron.SimplSharpPro.Diagnostics { public static class NamespaceMarker { } }
namespace Crestron.SimplSharpPro.DeviceSupport { public static class NamespaceMarker { } }
namespace Crestron.SimplSharp.Ssh.Common { public static class NamespaceMarker { } }
namespace Crestron.SimplSharp.CrestronIO { public static class NamespaceMarker { } }
namespace Crestron.SimplSharp.CrestronXml { public static class NamespaceMarker { } }
namespace Crestron.SimplSharp.Reflection { public static class NamespaceMarker { } }
namespace SimplSharpHelpers { public static class NamespaceMarker { } }
namespace SplusLibrary { public static class NamespaceMarker { } }
