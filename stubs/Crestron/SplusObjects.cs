// Stand-in for the host's SIMPL+ object runtime (Crestron.Logos.SplusObjects), which no registry
// serves. Only the members the modules call, plus what a host needs to drive them: outputs report
// every set through SplusObject.OutputChanged, inputs are set with SetValue, and every handler runs
// under SplusObject.ProgramLock, one at a time for the whole program.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using Amib.Threading.Internal;
using Crestron.Logos.SplusLibrary;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding { eEncodingASCII, eEncodingANSI, eEncodingSBCS, ASCII }

    public static class StringEncoding
    {
        public const CrestronStringEncoding CrestronEncodingStart32Bit = CrestronStringEncoding.eEncodingASCII;
    }

    /// <summary>A string that never holds more than its capacity.</summary>
    public class CrestronString
    {
        string value = "";
        readonly int capacity;

        public CrestronString(int capacity, SplusObject owner) { this.capacity = capacity; }
        public CrestronString(CrestronStringEncoding encoding, int capacity, SplusObject owner) : this(capacity, owner) { }
        CrestronString(string text) { capacity = int.MaxValue; value = text ?? ""; }

        public static implicit operator CrestronString(string text) { return new CrestronString(text); }

        public void UpdateValue(CrestronString text) { Assign(text == null ? "" : text.ToString()); }
        public override string ToString() { return value; }

        internal virtual void Assign(string text) { value = text.Length > capacity ? text.Substring(0, capacity) : text; }
    }

    public class SplusExecutionContext { public int SourceCodeLine; }
    public class SignalEventArgs : EventArgs { public object Signal; }
    public class SocketEventInfo : EventArgs { public short SocketStatus; }

    public class InputChangeHandlerWrapper
    {
        readonly SmartThreadSPLUSGLobalEventHandler handler;
        public InputChangeHandlerWrapper(SmartThreadSPLUSGLobalEventHandler handler, bool gather) { this.handler = handler; }
        internal static void Fire(List<InputChangeHandlerWrapper> handlers, object signal)
        {
            lock (SplusObject.ProgramLock)
                foreach (var wrapper in handlers.ToArray()) wrapper.handler(new SignalEventArgs { Signal = signal });
        }
    }

    public class SocketHandlerWrapper
    {
        readonly SmartThreadSPLUSGLobalEventHandler handler;
        public SocketHandlerWrapper(SmartThreadSPLUSGLobalEventHandler handler, bool gather) { this.handler = handler; }
        internal static void Fire(List<SocketHandlerWrapper> handlers, short status)
        {
            foreach (var wrapper in handlers.ToArray()) wrapper.handler(new SocketEventInfo { SocketStatus = status });
        }
    }

    public class DigitalInput
    {
        public readonly List<InputChangeHandlerWrapper> OnDigitalPush = new(), OnDigitalRelease = new(), OnDigitalChange = new();
        public DigitalInput(uint index, SplusObject owner) { }
        public ushort Value { get; private set; }

        /// <summary>Host side: 0 to 1 fires push, 1 to 0 release, both change.</summary>
        public void SetValue(ushort value)
        {
            lock (SplusObject.ProgramLock)
            {
                ushort level = (ushort)(value != 0 ? 1 : 0);
                if (level == Value) return;
                Value = level;
                InputChangeHandlerWrapper.Fire(level == 1 ? OnDigitalPush : OnDigitalRelease, this);
                InputChangeHandlerWrapper.Fire(OnDigitalChange, this);
            }
        }
    }

    public class AnalogInput
    {
        public readonly List<InputChangeHandlerWrapper> OnAnalogChange = new();
        public AnalogInput(uint index, SplusObject owner) { }
        public ushort UshortValue { get; private set; }

        public void SetValue(ushort value)
        {
            lock (SplusObject.ProgramLock)
            {
                UshortValue = value;
                InputChangeHandlerWrapper.Fire(OnAnalogChange, this);
            }
        }
    }

    public class StringInput : CrestronString
    {
        public readonly List<InputChangeHandlerWrapper> OnSerialChange = new();
        public StringInput(uint index, int capacity, SplusObject owner) : base(capacity, owner) { }

        /// <summary>Host side: the value replaces the content, then the change handlers run.</summary>
        public void SetValue(string value)
        {
            lock (SplusObject.ProgramLock)
            {
                Assign(value);
                InputChangeHandlerWrapper.Fire(OnSerialChange, this);
            }
        }
    }

    public class DigitalOutput
    {
        readonly SplusObject owner;
        ushort value;
        public DigitalOutput(uint index, SplusObject owner) { this.owner = owner; }
        public ushort Value { get { return value; } set { this.value = value; owner.OutputChanged?.Invoke(this); } }
    }

    public class AnalogOutput
    {
        readonly SplusObject owner;
        ushort value;
        public AnalogOutput(uint index, SplusObject owner) { this.owner = owner; }
        public ushort Value { get { return value; } set { this.value = value; owner.OutputChanged?.Invoke(this); } }
    }

    public class StringOutput : CrestronString
    {
        readonly SplusObject owner;
        public StringOutput(uint index, SplusObject owner) : base(65534, owner) { this.owner = owner; }
        internal override void Assign(string text) { base.Assign(text); owner.OutputChanged?.Invoke(this); }
    }

    public class StringParameter : CrestronString
    {
        public StringParameter(uint index, SplusObject owner) : base(255, owner) { }
        public StringParameter(uint index, uint arrayBase, SplusObject owner) : this(index, owner) { }
        public void SetValue(string value) { Assign(value); }
    }

    public class UShortParameter
    {
        public UShortParameter(uint index, SplusObject owner) { }
        public ushort Value { get; set; }
    }

    /// <summary>A signal array indexed from 1.</summary>
    public class InOutArray<T>
    {
        readonly T[] items;
        public InOutArray(int size, SplusObject owner) { items = new T[size + 1]; }
        public T this[uint index] { get { return items[index]; } set { items[index] = value; } }
    }

    public class Wait
    {
        internal SplusObject Owner;
        internal Timer Timer;
        public void RemoveFromList() { lock (SplusObject.ProgramLock) Owner.Waits.Remove(this); }
    }

    public class SplusStructureBase
    {
        public SplusStructureBase(SplusObject caller) { }
        public void PopulateCustomAttributeList(bool include) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute(int size, bool isNvram, bool isArray) { }
    }

    public class SocketInfo
    {
        public SocketInfo(int id, SplusObject owner) { }
        public string ResolveHostName(string hostName) { return System.Net.Dns.GetHostAddresses(hostName)[0].ToString(); }
    }

    public abstract class SplusObject
    {
        /// <summary>Every handler of the program runs under this lock.</summary>
        public static readonly object ProgramLock = new object();

        /// <summary>Host side: told of every output set (the signal object).</summary>
        public Action<object> OutputChanged;

        public readonly Dictionary<uint, DigitalInput> m_DigitalInputList = new();
        public readonly Dictionary<uint, DigitalOutput> m_DigitalOutputList = new();
        public readonly Dictionary<uint, AnalogInput> m_AnalogInputList = new();
        public readonly Dictionary<uint, AnalogOutput> m_AnalogOutputList = new();
        public readonly Dictionary<uint, StringInput> m_StringInputList = new();
        public readonly Dictionary<uint, StringOutput> m_StringOutputList = new();
        public readonly Dictionary<uint, object> m_ParameterList = new();
        internal readonly List<Wait> Waits = new();

        public SplusStructureBase NVRAM;

        public delegate void WaitFunction(object stateInfo);

        protected SplusObject(string instanceName, string referenceId, CrestronStringEncoding encoding) { }

        public virtual void LogosSplusInitialize() { }
        public virtual void LogosSimplSharpInitialize() { }
        public virtual object FunctionMain(object obj) { return obj; }

        protected CrestronStringEncoding __STRING_ENCODING_ASCII_INVARIANT__ { get { return CrestronStringEncoding.eEncodingASCII; } }

        protected SplusExecutionContext SplusThreadStartCode(object eventInfo) { return new SplusExecutionContext(); }
        protected SplusExecutionContext SplusSimplSharpDelegateThreadStartCode() { return new SplusExecutionContext(); }
        protected SplusExecutionContext SplusFunctionMainStartCode() { return new SplusExecutionContext(); }
        /// <summary>
        /// Returns at once in this stub. In SIMPL+, WaitForInitializationComplete blocks until the
        /// whole program has finished initializing.
        /// </summary>
        protected void WaitForInitializationComplete() { }
        protected void ObjectCatchHandler(Exception e) { Console.WriteLine(e); }
        protected void ObjectFinallyHandler() { }
        protected void ObjectFinallyHandler(object eventInfo) { }

        /// <summary>Formats like String.Format, reading every argument before DEST is written.</summary>
        protected void MakeString(CrestronString dest, string format, params object[] args)
        {
            dest.Assign(string.Format(CultureInfo.InvariantCulture, format, args));
        }

        protected void Print(string format, params object[] args)
        {
            Console.Write(string.Format(CultureInfo.InvariantCulture, format, args));
        }

        /// <summary>A one-shot timer of TIME hundredths of a second; CALLBACK runs under the program lock.</summary>
        protected void CreateWait(string name, int time, WaitFunction callback)
        {
            var wait = new Wait { Owner = this };
            lock (ProgramLock) Waits.Add(wait);
            // NAME is ignored in this stub, so a wait cannot be found again by name the way
            // SIMPL+'s CancelWait or RetimeWait do. Each call starts a new one-shot timer.
            wait.Timer = new Timer(_ => { lock (ProgramLock) callback(wait); }, null, time * 10, Timeout.Infinite);
        }

        protected int Mod(int value, int divisor) { return Functions.Mod(value, divisor); }
        protected int Find(CrestronString needle, CrestronString haystack, int start = 1) { return Functions.Find(needle, haystack, start); }
        protected int Length(CrestronString text) { return Functions.Length(text); }
        protected CrestronString Left(CrestronString text, int length) { return Functions.Left(text, length); }
        protected CrestronString Mid(CrestronString text, int start, int length) { return Functions.Mid(text, start, length); }
        protected CrestronString Right(CrestronString text, int length) { return Functions.Right(text, length); }
    }
}
