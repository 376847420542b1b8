/*
 * Wraps an XMLDataTable of MySharesLogRow keyed by the PK's string form. One constructor opens a
 * given file. The other opens the MyShares log file with size and age archive limits and forwards
 * the table's FileArchived as Archived. Dispose unhooks that forwarding.
 */
using System;
using System.Windows.Forms;
using FenriVo.DataFiles;
using ShareWatcher;
using Path = Alphaleonis.Win32.Filesystem.Path;

public class MySharesLogStore : IRestorable, IDisposable
{
    public event MethodInvoker Archived;
    public XMLDataTable<MySharesLogRow> table = new XMLDataTable<MySharesLogRow>();

    public MySharesLogStore(string SelectedFilenameAndPath)
    {
        string folder = Path.GetDirectoryName(SelectedFilenameAndPath);

        table.Init(SelectedFilenameAndPath);
    }
    public MySharesLogStore(int ArchiveOnSizeBytes, int ArchiveAgeLimitDays)
    {
        table = new XMLDataTable<MySharesLogRow>();

        // Hooked before Init, so the handler is attached while Init runs.
        table.FileArchived += FileArchivedEventHandler;
        table.Init(ShareWatcher.Common.SWDataFiles.GetLogDataFile(ShareWatcher.Common.SWModule.MyShares),
                                ArchiveOnSizeBytes,
                                ArchiveAgeLimitDays);
    }
    public void Dispose()
    {
        table.FileArchived -= FileArchivedEventHandler;
    }
    private void FileArchivedEventHandler()
    {
        Archived?.Invoke();
    }
    // ======================================= MySharesLogRow =====================================
    public void DeleteByPk(DateTime PKFieldValue, bool ImmediateSave, bool LoadFirst)
    {
        // The DateTime key is turned into the same ToString form that MySharesLogRow.PKMatch
        // compares against.
        table.Delete(PKFieldValue.ToString(), ImmediateSave, LoadFirst);
    }
    public void ReplaceRow(MySharesLogRow Row)
    {
        // The delete is saved at once because the add then reloads the table from file before
        // adding; an unsaved delete would be lost on that reload.
        DeleteByPk(Row.PK, true, false);
        AddRow(Row, ImmediateSave: true, LoadFirst: true);
    }
    public void DeleteRow(MySharesLogRow Row, bool ImmediateSave, bool LoadFirst)
    {
        DeleteByPk(Row.PK, ImmediateSave, LoadFirst);
    }

    public MySharesLogRow FindByPk(DateTime PKFieldValue, bool LoadFirst)
    {
        return table.Find(PKFieldValue.ToString(), LoadFirst);
    }
    public int FindIndexByPk(DateTime PKFieldValue, bool LoadFirst)
    {
        return table.FindIndex(PKFieldValue.ToString(), LoadFirst);
    }

    public void Restore(bool AutoMakeBackupIfCorrupted = true)
    {
        table.Load(true);
    }
    public bool DeleteFile()
    {
        return table.DeleteFile();
    }
    public void Save()
    {
        table.Save();
    }
    public void AddRow(MySharesLogRow Row, bool ImmediateSave, bool LoadFirst)
    {
        table.AddRow(Row, ImmediateSave, LoadFirst);
    }
}
