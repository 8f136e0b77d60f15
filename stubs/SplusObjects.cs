// A stand-in for the Crestron control system's runtime: the Crestron.Logos.SplusObjects classes
// that the module calls. The host (here the example or a test) reaches the module's signals
// through the signal lists of SplusObject and feeds serial text through BufferInput.UpdateValue.
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding { eEncodingANSI }

    public abstract class SplusObject
    {
        public Dictionary<uint, DigitalOutput> m_DigitalOutputList = new Dictionary<uint, DigitalOutput>();
        public Dictionary<uint, AnalogOutput> m_AnalogOutputList = new Dictionary<uint, AnalogOutput>();
        public Dictionary<uint, BufferInput> m_StringInputList = new Dictionary<uint, BufferInput>();
        public SplusStructureBase NVRAM;

        protected SplusObject(string instanceName, string referenceID, CrestronStringEncoding encodingType) { }

        public abstract object FunctionMain(object obj);
        public abstract void LogosSplusInitialize();
        public abstract void LogosSimplSharpInitialize();

        protected SplusExecutionContext SplusThreadStartCode(SignalEventArgs args) { return new SplusExecutionContext(); }
        protected void SplusFunctionMainStartCode() { }

        /// <summary>Reports the exception in the control system's error log, standard error here.</summary>
        protected void ObjectCatchHandler(Exception e) { Console.Error.WriteLine(e.Message); }
        protected void ObjectFinallyHandler() { }
        protected void ObjectFinallyHandler(SignalEventArgs args) { }
    }

    public class SplusExecutionContext
    {
        public int SourceCodeLine { get; set; }
    }

    public class SignalEventArgs : EventArgs
    {
    }

    public class DigitalOutput
    {
        public DigitalOutput(uint number, SplusObject owner) { }
        public ushort Value { get; set; }
    }

    public class AnalogOutput
    {
        public AnalogOutput(uint number, SplusObject owner) { }
        public ushort Value { get; set; }
    }

    /// <summary>An array of signals indexed from 1 to its size.</summary>
    public class InOutArray<T>
    {
        readonly T[] items;

        public InOutArray(int size, SplusObject owner) { items = new T[size]; }

        public T this[uint index]
        {
            get { return items[Position(index)]; }
            set { items[Position(index)] = value; }
        }

        int Position(uint index)
        {
            if (index < 1 || index > items.Length)
                throw new IndexOutOfRangeException("Array index " + index + " is out of range 1 to " + items.Length);
            return (int)index - 1;
        }
    }

    public class CrestronString
    {
        readonly int maxLength;
        internal string Text = "";

        public CrestronString(CrestronStringEncoding encoding, int maxLength, SplusObject owner) { this.maxLength = maxLength; }

        /// <summary>Keeps at most maxLength characters of the value and cuts the rest.</summary>
        public void UpdateValue(string value) { Text = value.Length > maxLength ? value.Substring(0, maxLength) : value; }
    }

    /// <summary>
    /// A serial input that buffers its text. Its change handlers take the text a piece at a time
    /// with Functions.Gather.
    /// </summary>
    public class BufferInput
    {
        readonly object sync = new object();
        string text = "";
        readonly int size;
        int running, waiting;
        long changes;

        public List<InputChangeHandlerWrapper> OnSerialChange = new List<InputChangeHandlerWrapper>();

        public BufferInput(uint number, int size, SplusObject owner) { this.size = size; }

        /// <summary>
        /// The host's side: appends the text as far as the buffer has room, starts each handler that
        /// is not running, and returns once every running handler waits in Gather for text that has
        /// not come yet, or has ended.
        /// </summary>
        public void UpdateValue(string value)
        {
            lock (sync)
            {
                text += value.Substring(0, Math.Min(value.Length, size - text.Length));
                changes++;
                waiting = 0;
                Monitor.PulseAll(sync);
                foreach (InputChangeHandlerWrapper wrapper in OnSerialChange)
                    if (!wrapper.Running)
                    {
                        running++;
                        wrapper.Start(this);
                    }
                while (waiting < running)
                    Monitor.Wait(sync);
            }
        }

        internal void Ended(InputChangeHandlerWrapper wrapper)
        {
            lock (sync)
            {
                wrapper.Running = false;
                running--;
                Monitor.PulseAll(sync);
            }
        }

        internal string Gather(string delimiter)
        {
            lock (sync)
            {
                int at;
                while ((at = text.IndexOf(delimiter, StringComparison.Ordinal)) < 0)
                {
                    long seen = changes;
                    waiting++;
                    Monitor.PulseAll(sync);
                    while (changes == seen)
                        Monitor.Wait(sync);
                }
                string taken = text.Substring(0, at + delimiter.Length);
                text = text.Substring(taken.Length);
                return taken;
            }
        }
    }

    /// <summary>
    /// Runs a change handler on a thread of its own, since it may block in Gather. A change while it
    /// runs does not start it twice; once it has ended, the next change starts it again.
    /// </summary>
    public class InputChangeHandlerWrapper
    {
        readonly Func<object, object> handler;
        internal bool Running;

        public InputChangeHandlerWrapper(Func<object, object> handler, bool mayBlock) { this.handler = handler; }

        internal void Start(BufferInput input)
        {
            Running = true;
            Thread thread = new Thread(() =>
            {
                try { handler(new SignalEventArgs()); }
                finally { input.Ended(this); }
            });
            thread.IsBackground = true;
            thread.Start();
        }
    }

    /// <summary>The module's non-volatile memory. This stand-in keeps none across restarts.</summary>
    public class SplusStructureBase
    {
        public SplusStructureBase(SplusObject owner) { }
        public void PopulateCustomAttributeList(bool value) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute(int id, bool isGlobal, bool isNvram) { }
    }

    public class SocketInfo
    {
        public SocketInfo(int slot, SplusObject owner) { }

        /// <summary>The first address that the name resolves to, as text.</summary>
        public string ResolveHostName(string hostName) { return Dns.GetHostAddresses(hostName)[0].ToString(); }
    }

    public static class InitialParametersClass
    {
        public static Func<string, string> ResolveHostName;
    }
}
