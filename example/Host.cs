// The host's part: creates the modules in slots, sets their parameters, wires them as the
// integrator's program does (IO handler FEEDBACK$[n] to slot n's DCGW_FB, every TO_DCGW to the IO
// handler's TO_DCGW), starts them, sets inputs and prints every output change.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Crestron.Logos.SplusObjects;

namespace Example
{
    public class Host
    {
        /// <summary>
        /// Every reported output change is written here as one line, "slot NAME = value", with
        /// control characters shown escaped.
        /// </summary>
        readonly TextWriter output;
        /// <summary>
        /// Sorted by slot number, so Start runs the mains in ascending order: the IO handler in
        /// slot 0 first, then the devices.
        /// </summary>
        readonly SortedDictionary<int, SplusObject> slots = new();
        /// <summary>
        /// Filled by NameSignals: (slot, signal name) to the module's signal object, which Set and
        /// Get look up.
        /// </summary>
        readonly Dictionary<(int slot, string name), object> signals = new();
        /// <summary>
        /// The reverse of signals, keyed by the signal objects themselves, so that an OutputChanged
        /// report can be turned back into its slot and name.
        /// </summary>
        readonly Dictionary<object, (int slot, string name)> names = new();

        public Host(TextWriter output) { this.output = output; }

        /// <summary>The one module class whose name holds PART.</summary>
        public static Type FindModule(string part)
        {
            // Searches every type in the assembly that holds the IO handler class, keeping only
            // SplusObject subclasses whose name contains PART, ignoring case.
            var found = typeof(UserModule_DCGW_EO_IP_DEVICEIDX500_IO_HANDLER_V1_0.UserModuleClass_DCGW_EO_IP_DEVICEIDX500_IO_HANDLER_V1_0)
                .Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(SplusObject)) && t.Name.Contains(part, StringComparison.OrdinalIgnoreCase)).ToList();
            // Exactly one match is required. A part found in several class names is refused, and
            // the message lists them so a longer part can be given.
            if (found.Count != 1)
                throw new ArgumentException(found.Count == 0 ? $"no module is named by '{part}'"
                    : $"'{part}' names {found.Count} modules: " + string.Join(", ", found.Select(t => t.Name)));
            return found[0];
        }

        /// <summary>Creates the module named by PART in SLOT (0: the IO handler, 1-500: devices).</summary>
        public SplusObject Add(int slot, string part)
        {
            // Each module gets the instance name "S-<slot>", the reference id "<slot>" and ASCII
            // encoding; slot 12, for example, gives "S-12" and "12".
            var module = (SplusObject)Activator.CreateInstance(FindModule(part), $"S-{slot}", $"{slot}", CrestronStringEncoding.eEncodingASCII);
            // Both initializers run before NameSignals reads the signal lists and before
            // OutputChanged is hooked, so outputs set during initialization are not reported.
            module.LogosSplusInitialize();
            module.LogosSimplSharpInitialize();
            slots[slot] = module;
            NameSignals(slot, module);
            module.OutputChanged = signal => Changed(names[signal], signal);
            return module;
        }

        /// <summary>Runs every module's main, then drives the IO handler's connect input high.</summary>
        public void Start()
        {
            // All mains run inside ProgramLock, so no input or socket handler can run between
            // them. The lock is reentrant, so handlers fired from inside a main still run.
            lock (SplusObject.ProgramLock)
                foreach (var module in slots.Values) module.FunctionMain(null);
            // The connect input is raised only after every module's main has run. An IO handler
            // without that input is started without it.
            if (Has(0, "CONNECT_TCP_IP_CLIENT")) Set(0, "CONNECT_TCP_IP_CLIENT", "1");
        }

        public bool Has(int slot, string name) { return signals.ContainsKey((slot, name)); }

        /// <summary>Sets an input or a parameter.</summary>
        public void Set(int slot, string name, string value)
        {
            // The action depends on the runtime type of the signal found. Outputs, and any kind
            // not listed, fall through to the default case and are refused.
            switch (Find(slot, name))
            {
                // Any nonzero number counts as high, for example "2". A negative or too-large
                // number throws OverflowException from ushort.Parse.
                case DigitalInput digital: digital.SetValue(ushort.Parse(value)); break;
                // Parsed as int and cast without an overflow check, so "70000" gives 4464 and "-1"
                // gives 65535.
                case AnalogInput analog: analog.SetValue((ushort)int.Parse(value)); break;
                case StringInput text: text.SetValue(value); break;
                case StringParameter parameter: parameter.SetValue(value); break;
                // Unlike inputs, a parameter only stores its value; no handler runs.
                case UShortParameter parameter: parameter.Value = ushort.Parse(value); break;
                default: throw new ArgumentException($"{name} is not an input of slot {slot}");
            }
        }

        /// <summary>The current value of a signal.</summary>
        public string Get(int slot, string name)
        {
            // The last case matches anything, so string inputs, outputs and parameters give their
            // content through ToString.
            switch (Find(slot, name))
            {
                case DigitalOutput digital: return digital.Value.ToString();
                case AnalogOutput analog: return analog.Value.ToString();
                case DigitalInput digital: return digital.Value.ToString();
                case AnalogInput analog: return analog.UshortValue.ToString();
                case UShortParameter parameter: return parameter.Value.ToString();
                case var signal: return signal.ToString();
            }
        }

        object Find(int slot, string name)
        {
            // The two errors are kept apart so a caller can tell an empty slot from a misspelled
            // signal. Both are ArgumentException, which Program reports without stopping.
            if (!slots.ContainsKey(slot)) throw new ArgumentException($"no module in slot {slot}");
            if (!signals.TryGetValue((slot, name), out var signal)) throw new ArgumentException($"slot {slot} has no signal {name}");
            return signal;
        }

        /// <summary>
        /// Called from inside a module's output setter, nested in whatever handler or main made the
        /// set. A forwarded Set fires the receiving module's handlers synchronously before the
        /// sender's handler goes on.
        /// </summary>
        void Changed((int slot, string name) at, object signal)
        {
            // Reads the value back through Get; the output setter stores the value before
            // reporting, so this is the new value.
            string value = Get(at.slot, at.name);
            output.WriteLine($"{at.slot} {at.name} = {Show(value)}");
            // "FEEDBACK$[" is 10 characters long, so "FEEDBACK$[12]" gives "12" and goes to slot
            // 12's DCGW_FB. A slot without that input only gets the printed line. The slot test on
            // TO_DCGW keeps the IO handler from feeding its own signal back to itself.
            if (at.slot == 0 && at.name.StartsWith("FEEDBACK$[") && int.TryParse(at.name[10..^1], out int device) && Has(device, "DCGW_FB"))
                Set(device, "DCGW_FB", value);
            else if (at.slot != 0 && at.name == "TO_DCGW" && Has(0, "TO_DCGW"))
                Set(0, "TO_DCGW", value);
        }

        /// <summary>
        /// \r and \n are shown as escapes and other characters below space as \x with two hex
        /// digits; "\x02OK\r" prints as \x02OK\r. Everything from space upward passes through
        /// unchanged.
        /// </summary>
        static string Show(string value)
        {
            var text = new StringBuilder();
            foreach (char c in value)
                text.Append(c == '\r' ? "\\r" : c == '\n' ? "\\n" : c < ' ' ? $"\\x{(int)c:X2}" : c.ToString());
            return text.ToString();
        }

        /// <summary>
        /// Widens the values to object so that the differently typed signal dictionaries can be
        /// concatenated and split the same way.
        /// </summary>
        static IEnumerable<KeyValuePair<uint, object>> Entries<T>(Dictionary<uint, T> list)
        {
            return list.Select(e => new KeyValuePair<uint, object>(e.Key, e.Value));
        }

        /// <summary>Names each signal after the module's index constants; a constant that covers more
        /// than one entry names an array, NAME[1], NAME[2]...</summary>
        void NameSignals(int slot, SplusObject module)
        {
            // Only uint constants declared on the module's own class are found. Without
            // FlattenHierarchy, static constants of base classes are not returned.
            var constants = module.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static)
                .Where(f => f.IsLiteral && f.FieldType == typeof(uint)).ToList();
            // Analog and string inputs share one suffix and one index range, as do analog and
            // string outputs, so each pair is joined before being split by constant.
            var kinds = new (string suffix, IEnumerable<KeyValuePair<uint, object>> entries)[]
            {
                ("__DigitalInput__", Entries(module.m_DigitalInputList)),
                ("__DigitalOutput__", Entries(module.m_DigitalOutputList)),
                ("__AnalogSerialInput__", Entries(module.m_AnalogInputList).Concat(Entries(module.m_StringInputList))),
                ("__AnalogSerialOutput__", Entries(module.m_AnalogOutputList).Concat(Entries(module.m_StringOutputList))),
                ("__Parameter__", module.m_ParameterList),
            };
            foreach (var (suffix, entries) in kinds)
            {
                // The suffix is cut off and "__DOLLAR__" becomes "$"; a constant
                // NAME__DOLLAR____Parameter__ with value 10 names "NAME$" starting at index 10.
                // Sorting by start value lets each constant end where the next begins.
                var named = constants.Where(f => f.Name.EndsWith(suffix))
                    .Select(f => (name: f.Name[..^suffix.Length].Replace("__DOLLAR__", "$"), start: (uint)f.GetRawConstantValue()))
                    .OrderBy(c => c.start).ToList();
                for (int k = 0; k < named.Count; k++)
                {
                    // A constant owns the indices from its own value up to the next constant's
                    // value, and the last one owns everything up to uint.MaxValue. For example,
                    // with A = 0 and B = 1, A owns index 0 and B owns 1 onward.
                    uint end = k + 1 < named.Count ? named[k + 1].start : uint.MaxValue;
                    var mine = entries.Where(e => e.Key >= named[k].start && e.Key < end).ToList();
                    foreach (var entry in mine)
                    {
                        // One entry in the range gets the bare name. Several entries are numbered
                        // by their offset from the start plus one, not by their position, so with
                        // start 1 the key 12 becomes NAME[12] even if keys between are missing.
                        string name = mine.Count == 1 ? named[k].name : $"{named[k].name}[{entry.Key - named[k].start + 1}]";
                        // When two kinds produce the same (slot, name), the later kind in the list
                        // replaces the earlier one in signals, so Set and Get see it. names keeps
                        // both objects, so both still report changes.
                        signals[(slot, name)] = entry.Value;
                        names[entry.Value] = (slot, name);
                    }
                }
            }
        }
    }
}
