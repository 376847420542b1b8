/*
 * Wraps an XMLDataTable of LiveFileWatchLogRow records as a log that callers can restore, save,
 * search, add to and delete from. Every row key is passed as the DateTime PK turned into a string.
 * The table raises FileArchived into a private handler, which re-raises it to subscribers of this
 * class's own FileArchived event, and Dispose detaches that handler.
 */
using FenriVo.DataFiles;
using ShareWatcher.Common;
using ShareWatcher.LiveFileWatch;
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using AlphaFS = Alphaleonis.Win32.Filesystem;

public class LiveFileWatchLog : IRestorable, IDisposable
{
    private MethodInvoker ArchiveEvent = null;          //custom event handler

    public XMLDataTable<LiveFileWatchLogRow> LogTable = new XMLDataTable<LiveFileWatchLogRow>();

    /// <summary>
    /// Opens an explicitly chosen file with no archive limits. FileArchived is not wired here, so
    /// subscribers are never notified for a log built this way.
    /// </summary>
    public LiveFileWatchLog(string SelectedFilenameAndPath)
    {
        AlphaFS.Path.GetDirectoryName(SelectedFilenameAndPath);
        LogTable.Init(SelectedFilenameAndPath);
    }

    public LiveFileWatchLog(PathWatcherForLiveType pathWatcherForLiveType, int ArchiveOnSizeBytes, int ArchiveAgeLimitDays)
    {
        LogTable = new XMLDataTable<LiveFileWatchLogRow>();
        LogTable.FileArchived += InnerTable_FileArchived;
        // The handler is attached before Init, so it is in place for any archive raised from then
        // on.
        LogTable.Init(LFDataFiles.GetLogDataFile(pathWatcherForLiveType), ArchiveOnSizeBytes, ArchiveAgeLimitDays);
    }

    /// <summary>
    /// The user of this object can handle this event
    /// </summary>
    public event MethodInvoker FileArchived
    {
        add { ArchiveEvent += value; }
        remove { ArchiveEvent -= value; }
    }

    public void Dispose()
    {
        LogTable.FileArchived -= InnerTable_FileArchived;
    }

    #region Event Handlers

    private void InnerTable_FileArchived()
    {
        // The null-conditional call makes an archive with no subscribers a no-op.
        ArchiveEvent?.Invoke();
    }

    #endregion

    #region Public

    /// <summary>
    /// PK.ToString() produces the same text that a row's PKMatch compares against, so a row is
    /// found by the DateTime it was stored with.
    /// </summary>
    public void DeleteRow(DateTime PKFieldValue, bool ImmediateSave, bool LoadFirst)
    {
        LogTable.Delete(PKFieldValue.ToString(), ImmediateSave, LoadFirst);
    }

    public void RemoveRow(LiveFileWatchLogRow Row, bool ImmediateSave, bool LoadFirst)
    {
        DeleteRow(Row.PK, ImmediateSave, LoadFirst);
    }

    public LiveFileWatchLogRow FindRow(DateTime PKFieldValue, bool LoadFirst)
    {
        return LogTable.Find(PKFieldValue.ToString(), LoadFirst);
    }

    public int FindRowIndex(DateTime PKFieldValue, bool LoadFirst)
    {
        return LogTable.FindIndex(PKFieldValue.ToString(), LoadFirst);
    }

    public void Restore(bool AutoMakeBackupIfCorrupted = true)
    {
        LogTable.Load(AutoMakeBackupIfCorrupted);
    }

    public bool DeleteFile()
    {
        return LogTable.DeleteFile();
    }

    public void Save()
    {
        LogTable.Save();
    }

    public void AddRow(LiveFileWatchLogRow Row, bool ImmediateSave, bool LoadFirst)
    {
        LogTable.AddRow(Row, ImmediateSave, LoadFirst);
    }
    #endregion
}
