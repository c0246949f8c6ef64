// Stand-in for the processor's SIMPL+ runtime: input, output and parameter signals, signal arrays,
// handler wrappers and event arguments. The host drives inputs (Drive*) and hears outputs (Changed).
using System;
using System.Collections.Generic;

namespace Crestron.Logos.SplusObjects
{
    public delegate object SplusEventHandler(object eventInfo);

    public class InputChangeHandlerWrapper
    {
        internal readonly SplusEventHandler Handler;
        public InputChangeHandlerWrapper(SplusEventHandler handler, bool unused) { Handler = handler; }
    }

    public class SocketHandlerWrapper : InputChangeHandlerWrapper
    {
        public SocketHandlerWrapper(SplusEventHandler handler, bool unused) : base(handler, unused) { }
    }

    public class HandlerList : List<InputChangeHandlerWrapper> { }

    public class SignalEventArgs
    {
        public readonly object Signal;
        public readonly ushort ArrayIndex;
        public SignalEventArgs(object signal, ushort arrayIndex) { Signal = signal; ArrayIndex = arrayIndex; }
    }

    /// <summary>Join number, owner, and the 1-based place in a signal array (0 when alone).</summary>
    public abstract class SplusSignal
    {
        public readonly uint Join;
        public readonly SplusObject Owner;
        public ushort ArrayIndex { get; internal set; }
        protected SplusSignal(uint join, SplusObject owner) { Join = join; Owner = owner; }

        /// <summary>Sets the new value and raises the handlers it selects, in the owner's event order.</summary>
        protected void Raise(Func<HandlerList[]> apply)
        {
            Owner.Post(() =>
            {
                var args = new SignalEventArgs(this, ArrayIndex);
                var lists = apply();
                return () => { foreach (var list in lists) foreach (var h in list.ToArray()) h.Handler(args); };
            });
        }
    }

    public class DigitalInput : SplusSignal
    {
        public ushort Value { get; private set; }
        public HandlerList OnDigitalPush { get; } = new();
        public HandlerList OnDigitalRelease { get; } = new();
        public HandlerList OnDigitalChange { get; } = new();
        public DigitalInput(uint join, SplusObject owner) : base(join, owner) { }
        public DigitalInput(uint join, uint arrayBase, SplusObject owner) : base(join, owner) { }

        public void Drive(bool high) => Raise(() =>
        {
            var v = (ushort)(high ? 1 : 0);
            if (v == Value) return Array.Empty<HandlerList>();
            Value = v;
            return new[] { high ? OnDigitalPush : OnDigitalRelease, OnDigitalChange };
        });
    }

    public class AnalogInput : SplusSignal
    {
        public ushort UshortValue { get; private set; }
        public short ShortValue => (short)UshortValue;
        public uint UintValue => UshortValue;
        public HandlerList OnAnalogChange { get; } = new();
        public AnalogInput(uint join, SplusObject owner) : base(join, owner) { }
        public AnalogInput(uint join, uint arrayBase, SplusObject owner) : base(join, owner) { }

        public void Drive(ushort value) => Raise(() =>
        {
            if (value == UshortValue) return Array.Empty<HandlerList>();
            UshortValue = value;
            return new[] { OnAnalogChange };
        });
    }

    /// <summary>A serial input: reads as the CrestronString it holds.</summary>
    public class StringInput : CrestronString
    {
        public readonly uint Join;
        public readonly SplusObject Owner;
        public ushort ArrayIndex { get; internal set; }
        public HandlerList OnSerialChange { get; } = new();
        public StringInput(uint join, int maxLength, SplusObject owner) : base(maxLength, owner) { Join = join; Owner = owner; }
        public StringInput(uint join, uint arrayBase, int maxLength, SplusObject owner) : this(join, maxLength, owner) { }

        public void Drive(string text) => Owner.Post(() =>
        {
            Take(text);
            var args = new SignalEventArgs(this, ArrayIndex);
            return () => { foreach (var h in OnSerialChange.ToArray()) h.Handler(args); };
        });

        protected virtual void Take(string text) => Set(text);
    }

    /// <summary>A BUFFER_INPUT: what arrives is appended; the module consumes it.</summary>
    public class BufferInput : StringInput
    {
        public BufferInput(uint join, int maxLength, SplusObject owner) : base(join, maxLength, owner) { }
        protected override void Take(string text) => Append(text);
    }

    public abstract class SplusOutput : SplusSignal
    {
        /// <summary>Raised with the new value (ushort or string) each time the output is driven.</summary>
        public event Action<SplusOutput, object> Changed;
        protected SplusOutput(uint join, SplusObject owner) : base(join, owner) { }
        protected void Drove(object value) => Changed?.Invoke(this, value);
    }

    public class DigitalOutput : SplusOutput
    {
        ushort value;
        public DigitalOutput(uint join, SplusObject owner) : base(join, owner) { }
        public ushort Value
        {
            get => value;
            set { var v = (ushort)(value != 0 ? 1 : 0); if (v == this.value) return; this.value = v; Drove(v); }
        }
    }

    public class AnalogOutput : SplusOutput
    {
        ushort value;
        public AnalogOutput(uint join, SplusObject owner) : base(join, owner) { }
        public ushort Value
        {
            get => value;
            set { if (value == this.value) return; this.value = value; Drove(value); }
        }
    }

    public class StringOutput : SplusOutput
    {
        public StringOutput(uint join, SplusObject owner) : base(join, owner) { }
        public string Value { get; private set; } = "";
        public void UpdateValue(CrestronString text) { Value = text?.ToString() ?? ""; Drove(Value); }
    }

    public class StringParameter : CrestronString
    {
        /// <summary>
        /// The join is ignored and the text starts empty in this stub, whereas on the processor a
        /// string parameter holds the value entered for it in the SIMPL program.
        /// </summary>
        public StringParameter(uint join, SplusObject owner) : base(Unbounded, owner) { }
    }

    public class UShortParameter
    {
        /// <summary>
        /// The join and owner are ignored here, so Value stays 0 until the host sets it; on the
        /// processor a parameter's value comes from the SIMPL program that uses the module.
        /// </summary>
        public UShortParameter(uint join, SplusObject owner) { }
        public UShortParameter(uint join, uint arrayBase, SplusObject owner) : this(join, owner) { }
        public ushort Value { get; set; }
    }

    /// <summary>A 1-based array of signals: element i is at [i], slot 0 is unused.</summary>
    public class InOutArray<T> where T : class
    {
        readonly T[] items;
        public InOutArray(int size, SplusObject owner) { items = new T[size + 1]; }
        public int Size => items.Length - 1;
        public T this[uint i] { get => items[i]; set { items[i] = value; SetIndex(value, (ushort)i); } }
        public T this[int i] { get => items[i]; set => this[(uint)i] = value; }
        static void SetIndex(T item, ushort i)
        {
            if (item is SplusSignal s) s.ArrayIndex = i;
            else if (item is StringInput si) si.ArrayIndex = i;
        }
    }
}
