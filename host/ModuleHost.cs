// The start: does the SIMPL program's part for one module. It creates the module class, sets its
// parameters and inputs by name, runs FunctionMain, and reports every output change as NAME=value.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using Crestron.Logos.SplusObjects;

namespace Host
{
    public sealed class ModuleHost : IDisposable
    {
        readonly SplusObject module;
        readonly Dictionary<string, object> inputs = new(StringComparer.OrdinalIgnoreCase);
        readonly Action<string> print;
        readonly object printLock = new();

        /// <summary>When an output last changed (UTC).</summary>
        public DateTime LastOutput { get; private set; } = DateTime.UtcNow;

        /// <param name="name">The class name after UserModuleClass_, e.g. TACT_VOLUME.</param>
        public ModuleHost(string name, Action<string> print, Action<string> trace = null)
        {
            this.print = print;
            // The type is looked up by assembly-qualified name in an assembly named after the
            // module. For example, TACT_VOLUME gives
            // UserModule_TACT_VOLUME.UserModuleClass_TACT_VOLUME in assembly
            // UserModule_TACT_VOLUME, and a null result becomes an ArgumentException.
            var type = Type.GetType($"UserModule_{name}.UserModuleClass_{name}, UserModule_{name}")
                ?? throw new ArgumentException($"no module {name}");
            module = (SplusObject)Activator.CreateInstance(type, name, "1", CrestronStringEncoding.eEncodingASCII);
            module.TraceSink = trace ?? Console.Error.WriteLine;
            // The fields below are read only after this call, and any field still null at that
            // point is skipped by Wire.
            module.LogosSplusInitialize();
            // Fields of every visibility are scanned, and __DOLLAR__ in a field name becomes $, so
            // a field NAME__DOLLAR__ is addressed as NAME$ both in Set and in printed lines.
            foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
                Wire(field.Name.Replace("__DOLLAR__", "$"), field.GetValue(module));
        }

        /// <summary>
        /// Routes a field value by its runtime type. Arrays recurse per element, outputs get a
        /// printing Changed handler, the five input and parameter kinds are kept for Set, and
        /// anything else is ignored.
        /// </summary>
        void Wire(string name, object signal)
        {
            if (signal == null) return;
            var type = signal.GetType();
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(InOutArray<>))
            {
                // Elements are named from 1 to Size, so an array FOO of size 3 yields FOO[1],
                // FOO[2] and FOO[3], and each element is wired as its own type.
                var size = (int)type.GetProperty("Size").GetValue(signal);
                var item = type.GetProperty("Item", new[] { typeof(int) });
                for (int i = 1; i <= size; i++) Wire($"{name}[{i}]", item.GetValue(signal, new object[] { i }));
            }
            else if (signal is SplusOutput output)
                output.Changed += (_, value) => Print($"{name}={(value is string s ? Escape(s) : value)}");
            else if (signal is DigitalInput or AnalogInput or StringInput or StringParameter or UShortParameter)
                inputs[name] = signal;
        }

        void Print(string line)
        {
            // The lock stops lines from different module threads from interleaving and stamps
            // LastOutput with each line, which Program polls to wait until output goes quiet.
            lock (printLock) { LastOutput = DateTime.UtcNow; print(line); }
        }

        /// <summary>Sets an input or parameter from "NAME=value" or "NAME[i]=value".</summary>
        public void Set(string assignment)
        {
            var eq = assignment.IndexOf('=');
            // eq < 1 rejects text with no = (-1) and an empty name (0). The name is trimmed and
            // matched regardless of case, while the value keeps its spaces for string inputs.
            if (eq < 1 || !inputs.TryGetValue(assignment[..eq].Trim(), out var signal))
                throw new ArgumentException($"not an input or parameter: {assignment}");
            var value = assignment[(eq + 1)..];
            switch (signal)
            {
                // Any nonzero number drives the digital high, so 5 gives true, and text that is
                // not a whole number throws FormatException from int.Parse.
                case DigitalInput d: d.Drive(Number(value) != 0); break;
                // The cast wraps in the default unchecked context, so 65536 becomes 0 and -1
                // becomes 65535.
                case AnalogInput a: a.Drive((ushort)Number(value)); break;
                case StringInput s: s.Drive(Unescape(value)); break;
                case StringParameter p: p.UpdateValue(Unescape(value)); break;
                case UShortParameter u: u.Value = (ushort)Number(value); break;
            }
        }

        /// <summary>Runs FunctionMain on its own thread and lets it past WaitForInitializationComplete.</summary>
        public void Start()
        {
            module.StartFunctionMain();
            module.CompleteInitialization();
        }

        public void Dispose() => module.Shutdown();

        static int Number(string text) => int.Parse(text.Trim(), CultureInfo.InvariantCulture);

        /// <summary>Reads \xNN as that byte and \\ as a backslash.</summary>
        public static string Unescape(string text)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                // A doubled backslash is checked first, so a backslash pair followed by x41 stays
                // literal text. A \x not followed by two hex digits, such as \xZZ, keeps its
                // backslash as an ordinary character.
                if (text[i] == '\\' && i + 1 < text.Length && text[i + 1] == '\\') { sb.Append('\\'); i++; }
                else if (text[i] == '\\' && i + 3 < text.Length && text[i + 1] == 'x'
                    && int.TryParse(text.AsSpan(i + 2, 2), NumberStyles.HexNumber, null, out var b)) { sb.Append((char)b); i += 3; }
                else sb.Append(text[i]);
            }
            return sb.ToString();
        }

        /// <summary>Writes control and non-ASCII bytes as \xNN and a backslash as \\.</summary>
        public static string Escape(string text)
        {
            var sb = new StringBuilder();
            foreach (var c in text)
                if (c == '\\') sb.Append("\\\\");
                else if (c < 0x20 || c > 0x7E) sb.Append($"\\x{(int)c:X2}");
                else sb.Append(c);
            return sb.ToString();
        }
    }
}
