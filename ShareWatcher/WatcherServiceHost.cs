using FenriVo.InterAppCom;
using ShareWatcher.Common;
using System;
using System.ServiceModel;


/// <summary>
/// Specifically handles commands into the service.
/// </summary>
[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
public class WatcherServiceHost : BaseServiceClass, ShareWatcherService
{
    #region "dtor & ctor"
    /// <summary>
    /// Single instance mode makes every call share this one object, so any state added here is seen
    /// by all clients.
    /// </summary>
    public WatcherServiceHost()
    {
    }

    public void Dispose()
    {
    }
    #endregion

    /// <summary>
    /// Initialises the service.
    /// </summary>
    public override void Init()
    {
        base.Init();
    }

    /// <summary>
    /// Closes the calling app.
    /// </summary>
    public void Exit()
    {
        // Shuts down the process that hosts this service, so the caller's connection ends with it.
        AppCore.Shutdown();
    }
}
