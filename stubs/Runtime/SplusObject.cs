// Stand-in for the processor's SIMPL+ runtime: the module base class. It runs the module the way the
// processor does: FunctionMain on its own thread, each event on a thread of its own, in the order the
// events came, and one piece of module code at a time (a thread lets the others run while it blocks in
// Delay, Gather, ProcessLogic or WaitForInitializationComplete).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace Crestron.Logos.SplusObjects
{
    public class SplusExecutionContext { public int SourceCodeLine; }

    public class SocketEventInfo
    {
        public short SocketStatus;
        public SocketEventInfo(short status) { SocketStatus = status; }
    }

    public class SignalList<T>
    {
        readonly Dictionary<uint, T> items = new();
        public void Add(uint join, T signal) => items[join] = signal;
    }

    [AttributeUsage(AttributeTargets.All)]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute(int index, bool isStruct, bool isNvram) { }
    }

    public class SplusStructureBase
    {
        public SplusStructureBase(SplusObject owner) { }
        public void PopulateCustomAttributeList(bool unused) { }
    }

    /// <summary>The state of a named wait handed to its callback.</summary>
    public class Wait
    {
        internal readonly string Name;
        internal readonly SplusObject Owner;
        internal Timer Timer;
        internal Wait(string name, SplusObject owner) { Name = name; Owner = owner; }
        public void RemoveFromList() => Owner.RemoveWait(this);
    }

    public abstract class SplusObject
    {
        public delegate void WaitFunction(object stateInfo);

        protected SignalList<DigitalInput> m_DigitalInputList = new();
        protected SignalList<DigitalOutput> m_DigitalOutputList = new();
        protected SignalList<AnalogInput> m_AnalogInputList = new();
        protected SignalList<AnalogOutput> m_AnalogOutputList = new();
        protected SignalList<StringInput> m_StringInputList = new();
        protected SignalList<StringOutput> m_StringOutputList = new();
        protected SignalList<object> m_ParameterList = new();
        public SplusStructureBase NVRAM;

        /// <summary>Where Trace and error reports go (the host sets it; standard error by default).</summary>
        public Action<string> TraceSink = Console.Error.WriteLine;

        readonly SemaphoreSlim logic = new(1, 1);
        readonly BlockingCollection<Func<Action>> events = new();
        readonly ManualResetEventSlim initialized = new();
        readonly Dictionary<string, Wait> waits = new();
        internal readonly List<SocketInfo> Sockets = new();
        [ThreadStatic] static SplusObject current;
        [ThreadStatic] static SplusExecutionContext context;

        protected SplusObject(string instanceName, string referenceId, CrestronStringEncoding encoding)
        {
            new Thread(Dispatch) { IsBackground = true, Name = instanceName + " events" }.Start();
        }

        public virtual void LogosSplusInitialize() { }
        public virtual object FunctionMain(object obj) => obj;

        // ---- the host's part ----

        /// <summary>Starts FunctionMain on its own thread, once the inputs set before it are in place.</summary>
        public void StartFunctionMain() => Post(() => () => FunctionMain(null));

        /// <summary>Lets FunctionMain past WaitForInitializationComplete.</summary>
        public void CompleteInitialization() => initialized.Set();

        /// <summary>Closes the module's sockets and timers (the program stops).</summary>
        public void Shutdown()
        {
            lock (waits) { foreach (var w in waits.Values) w.Timer.Dispose(); waits.Clear(); }
            foreach (var s in Sockets.ToArray()) s.Close();
            events.CompleteAdding();
        }

        // ---- events: posted in order, each run on a thread of its own ----

        /// <summary>Queues an event. <paramref name="apply"/> runs in turn, with no module code running,
        /// and returns the handlers' work (or null when nothing is to run).</summary>
        internal void Post(Func<Action> apply)
        {
            try { events.Add(apply); } catch (InvalidOperationException) { }
        }

        void Dispatch()
        {
            foreach (var apply in events.GetConsumingEnumerable())
            {
                logic.Wait();
                Action work;
                try { work = apply(); }
                catch (Exception e) { work = null; Report(e); }
                if (work == null) { logic.Release(); continue; }
                new Thread(() => RunHeld(work)) { IsBackground = true }.Start();
            }
        }

        void RunHeld(Action work)
        {
            current = this;
            try { work(); }
            catch (Exception e) { Report(e); }
            finally { current = null; logic.Release(); }
        }

        /// <summary>Runs a blocking wait, letting other module code run meanwhile.</summary>
        internal static T Block<T>(Func<T> wait)
        {
            var owner = current;
            owner?.logic.Release();
            try { return wait(); }
            finally { owner?.logic.Wait(); }
        }

        internal static void Block(Action wait) => Block(() => { wait(); return 0; });

        // ---- what module code calls ----

        protected SplusExecutionContext SplusFunctionMainStartCode() => context = new SplusExecutionContext();
        protected SplusExecutionContext SplusThreadStartCode(object eventInfo) => context = new SplusExecutionContext();
        protected void ObjectCatchHandler(Exception e) => Report(e);
        protected void ObjectFinallyHandler() { }
        protected void ObjectFinallyHandler(object eventInfo) { }

        void Report(Exception e) =>
            TraceSink?.Invoke($"Error in module code at line {context?.SourceCodeLine}: {e.GetType().Name}: {e.Message}");

        protected void WaitForInitializationComplete() => Block(() => initialized.Wait());

        protected void Trace(string format, params object[] args) => TraceSink?.Invoke(string.Format(format, args));

        protected void MakeString(CrestronString dest, string format, params object[] args) => dest.UpdateValue(string.Format(format, args));
        protected void MakeString(StringOutput dest, string format, params object[] args) => dest.UpdateValue(string.Format(format, args));

        protected bool IsSignalDefined(object signal) => signal != null;

        protected int Byte(CrestronString text, int position)
        {
            var s = text.ToString();
            return position >= 1 && position <= s.Length ? s[position - 1] : 0;
        }

        // ---- named waits (times in hundredths of a second) ----

        protected void CreateWait(string name, int time, WaitFunction callback)
        {
            lock (waits)
            {
                if (waits.ContainsKey(name)) return;
                var wait = new Wait(name, this);
                wait.Timer = new Timer(_ => Post(() => Pending(wait) ? () => callback(wait) : null), null, Math.Max(0, time) * 10, Timeout.Infinite);
                waits[name] = wait;
            }
        }

        protected void RetimeWait(int time, string name)
        {
            lock (waits) if (waits.TryGetValue(name, out var w)) w.Timer.Change(Math.Max(0, time) * 10, Timeout.Infinite);
        }

        protected void CancelWait(string name)
        {
            lock (waits) if (waits.Remove(name, out var w)) w.Timer.Dispose();
        }

        bool Pending(Wait wait)
        {
            lock (waits) return waits.TryGetValue(wait.Name, out var w) && w == wait;
        }

        internal void RemoveWait(Wait wait)
        {
            lock (waits) if (waits.TryGetValue(wait.Name, out var w) && w == wait) { waits.Remove(wait.Name); w.Timer.Dispose(); }
        }
    }
}
