/*
 * Returns the folder that holds the running executable, and keeps process-wide static counters,
 * state flags and tuning values in RuntimeFlags that any caller can read or change.
 */
using System.IO;
using System.Windows.Forms;

public static class AppPaths
{
    /// <summary>
    /// Gets the execution folder.
    /// </summary>
    /// <returns>Path of execution location.</returns>
    public static string GetExecutableDirectory()
    {
        // Drops the file name from the executable's full path, leaving only its folder.
        return Path.GetDirectoryName(Application.ExecutablePath);
    }
    
    public static class RuntimeFlags
    {
        public static int LoadCounter;
        public static int ErrorCount;
        public static int RetryCount;
        public static int SkipCount;
        public static int WarningCount;
        public static int ScanCount;
        public static int MatchCount;
        public static int IgnoredCount;
        public static int QueuedCount;
        public static int ProcessedCount;
        public static bool IsRunning;
        public static bool IsPaused;
        public static bool IsDirty;
        public static bool IsFirstRun;
        public static int MaxRetries;
        public static int TimeoutSeconds;
        public static int PollIntervalMs;
        public static int BatchSize;
        
        /// <summary>
        /// Clears only the paused, running and dirty flags; counters, IsFirstRun and the tuning
        /// values keep their current values.
        /// </summary>
        public static void ResetFlags()
        {
            IsPaused = false;
            IsRunning = false;
            IsDirty = false;
        }
    }
}
