// A stand-in for the Crestron control system's runtime: the Crestron.SimplSharp classes that the
// module calls, backed by .NET's own wait handles.
using System.Threading;

namespace Crestron.SimplSharp
{
    public class CCriticalSection
    {
    }

    /// <summary>An auto-reset event, created not set.</summary>
    public class CEvent
    {
        readonly AutoResetEvent handle = new AutoResetEvent(false);

        public bool Set() { return handle.Set(); }
        public bool Reset() { return handle.Reset(); }
        public bool Wait(int timeOutInMs) { return handle.WaitOne(timeOutInMs); }
        public void Close() { handle.Dispose(); }
    }

    public class CMutex
    {
        readonly Mutex handle = new Mutex();

        /// <summary>Blocks until this thread owns the mutex.</summary>
        public bool WaitForMutex() { return handle.WaitOne(); }
        public void ReleaseMutex() { handle.ReleaseMutex(); }
        public void Close() { handle.Dispose(); }
    }
}
