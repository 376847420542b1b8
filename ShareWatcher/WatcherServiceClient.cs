using FenriVo.InterAppCom;
using ShareWatcher.Common;

/// <summary>
/// Handles connections into the service and calls.  It's not really required as it's just a wrapper around what is in WatcherServiceHost really.
/// </summary>
public class WatcherServiceClient : WCFComms<WatcherServiceHost, ShareWatcherService>
{
    /// <summary>
    /// Wrapper to make a call into the called app, asking it to exit.
    /// </summary>
    public void StopService()
    {
        // Asks the other running copy to shut down; the call fails if that copy's service isn't
        // reachable.
        myServiceClient.Exit();
    }
}
