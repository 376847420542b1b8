using FenriVo.CommonClasses;
using MeldaRel.External;
using ShareWatcher.NewFiles;
using ShareWatcher.Common;

namespace ShareWatcher.Common
{
    /// <summary>
    /// Normal is zero, so an unset field means Normal.
    /// </summary>
    public enum eUCLogMode
    {
        Normal = 0,
        PopUpLogViewer,
        // The log pages' names for the page in the main window and for the log viewer dialog.
        Live = Normal,
        MyShares = Normal,
        LogViewingDisplay = Normal,
        WatchForNewFiles = Normal,
        Dialog = PopUpLogViewer,
        Archive = PopUpLogViewer,
        LogViewingFileOnly = PopUpLogViewer,
        View = PopUpLogViewer
    }   
    public enum DefaultNewFilesPage
    {
        Polled = 0,
        Live
    }
  
}
