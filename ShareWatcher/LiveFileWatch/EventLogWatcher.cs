using FenriVo.CommonClasses;

namespace ShareWatcher.LiveFileWatch
{
    /// <summary>
    /// The security-event-log audit of who changed a file. The log panels only listen to how long
    /// the last audit took; the auditing itself belongs to PathWatchPanel, which is not built.
    /// </summary>
    public class EventLogWatcher
    {
        public static event dStdInt AuditInfoCollected;
    }
}
