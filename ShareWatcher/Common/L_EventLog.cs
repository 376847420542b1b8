using System;

namespace ShareWatcher.Common
{
    /// <summary>
    /// The reading of a watched folder's computer's security event log, which tells who touched its
    /// files; the folder's tag disposes it with the folder.
    /// </summary>
    public class L_EventLog : IDisposable
    {
        public virtual void Dispose()
        {
        }
    }
}
