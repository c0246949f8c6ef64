// Stand-in for the processor's SIMPL+ runtime: the STRING type (CrestronString) and its encoding enum.
using System.Threading;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding { eEncodingASCII, eEncodingAscii = eEncodingASCII, ASCII = eEncodingASCII }

    /// <summary>A SIMPL+ STRING: mutable, fixed capacity (longer text is cut), chars 0-255.
    /// Every change is made under the string's own lock and wakes a blocked Gather.</summary>
    public class CrestronString
    {
        public const int Unbounded = 65535;
        string value = "";
        public int MaxLength { get; }

        public CrestronString(CrestronStringEncoding encoding, int maxLength, SplusObject owner) : this(maxLength, owner) { }
        public CrestronString(int maxLength, SplusObject owner) { MaxLength = maxLength; }
        public CrestronString(string text) { MaxLength = Unbounded; value = text ?? ""; }

        public string Value { get { lock (this) return value; } }

        public void UpdateValue(CrestronString text) => Set(text?.ToString() ?? "");

        internal virtual void Set(string text)
        {
            lock (this)
            {
                value = text.Length > MaxLength ? text.Substring(0, MaxLength) : text;
                Monitor.PulseAll(this);
            }
        }

        /// <summary>Adds text at the end (a buffer receiving data), keeping the capacity.</summary>
        internal void Append(string text)
        {
            lock (this) Set(value + text);
        }

        public static implicit operator CrestronString(string text) => new CrestronString(text);
        public static CrestronString operator +(CrestronString a, CrestronString b) => new CrestronString(Str(a) + Str(b));
        public static bool operator ==(CrestronString a, CrestronString b) => Str(a) == Str(b);
        public static bool operator !=(CrestronString a, CrestronString b) => !(a == b);
        public override bool Equals(object obj) => obj is CrestronString s && s == this;
        public override int GetHashCode() => Value.GetHashCode();
        public override string ToString() => Value;
        static string Str(CrestronString s) => s is null ? "" : s.Value;
    }
}
