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
    public enum PathType
    {
        Notset = 0,
        WinFileShare,
        FTP
    }
  
    /// <summary>
    /// All and Error follow the real modules, so new modules should be added before them.
    /// </summary>
    public enum SWModule
    {
        MyShares = 0,
        NewFiles_Polled,
        NewFiles_Live,       
        DelFiles_Live,
        All,
        Error
    }
    public enum DefaultNewFilesPage
    {
        Polled = 0,
        Live
    }
  
}
