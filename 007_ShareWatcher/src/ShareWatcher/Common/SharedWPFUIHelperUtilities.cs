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
        PopUpLogViewer
    }   
    public enum DefaultNewFilesPage
    {
        Polled = 0,
        Live
    }
  
}
