/*
 * Polls FileReader for open files, each with a user name and path, and reports them to a live feed
 * and a log feed. On each poll AddFilesToMissingList compares the snapshot with LastLog and
 * MissingLog and collects rows that are new or have reappeared, optionally dropping ones logged
 * within the renotify delay. FilterLogic then sends the whole snapshot live and only the collected
 * rows to the log, after the self, ignore-list and existence filters. Settings are cached in
 * fields and reread on each settings change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FenriVo.NetAPI;
using Delimon.Win32.IO;
using File = Delimon.Win32.IO.File;
using FileInfo = Delimon.Win32.IO.FileInfo;
using DirectoryInfo = Delimon.Win32.IO.DirectoryInfo;
using Directory = Delimon.Win32.IO.Directory;
using ShareWatcher.Common.Properties;

namespace ShareWatcher
{
    /// <summary>
    /// All MyShares activities are handled in this class
    /// </summary>
    public sealed class MyShares
    {
        FileReader F = new FileReader();
        System.Collections.Generic.HashSet<MySharesLogRow> Log = new System.Collections.Generic.HashSet<MySharesLogRow>();
        MyShares_FilesToIgnore FilesToIgnore;
        /// <summary>
        /// Rows already sent to the log, with their timestamps, used to suppress repeats within the
        /// renotify delay.
        /// </summary>
        List<MySharesLogRow> OldLogs = new List<MySharesLogRow>();

        /// <summary>
        /// Every row seen since the last ClearLog; MissingLog holds those that were absent from a
        /// later snapshot.
        /// </summary>
        List<MySharesLogRow> LastLog = new List<MySharesLogRow>();
        List<MySharesLogRow> MissingLog = new List<MySharesLogRow>();
        List<MySharesLogRow> MovedLog = new List<MySharesLogRow>();
        bool UseIgnoreSelf;
        bool OnlyShowToolString;
        public enum NewFilesOutPutDisplayType { Live, Log };
        bool LogIgnoreFilteredFiles;
        bool UseRenotifyDelay;

        public MyShares(MyShares_FilesToIgnore myShares_FilesToIgnore)
        {
            FilesToIgnore = myShares_FilesToIgnore;
            RefreshVars();
            AppAction.Settings_Changed += RefreshVars;
        }

        /// <summary>
        /// Also clears OldLogs, so a settings change restarts the renotify delay for every row.
        /// </summary>
        private void RefreshVars()
        {
            OnlyShowToolString = Settings.Default.OnlyShowFiles;
            UseIgnoreSelf = Settings.Default.IgnoreSelf;
            OldLogs.Clear();
            LogIgnoreFilteredFiles = Settings.Default.IgnoreFilesInIgnoreList;
            UseRenotifyDelay = Settings.Default.UseRenotifyMySharesDelay;
        }

        private HashSet<MySharesLogRow> ConvertFilesToLogRows(List<FileDetail> files)
        {
            System.Collections.Generic.HashSet<MySharesLogRow> CurrentLog = new System.Collections.Generic.HashSet<MySharesLogRow>();

            MySharesLogRow MyRow;

            foreach (var FIleDetail in files)
            {
                MyRow = new MySharesLogRow();
                MyRow.Username = FIleDetail.username;
                MyRow.Folder = FIleDetail.pathname;
                // The poll time becomes the row's PK, from which FilterLastViewedList measures the
                // delay.
                MyRow.PK = DateTime.Now;
                CurrentLog.Add(MyRow);
            }

            return CurrentLog;
        }

        public void FindSharesBeingAccessed()
        {
            try
            {             
                var Files = F.GetOpenFiles();
                var CurrentLog = ConvertFilesToLogRows(Files);

                // Must run before the Log pass below because it fills Log; Log is cleared
                // afterward so each appearance is logged once.
                AddFilesToMissingList(CurrentLog);

                // Cleared first so the live view shows only the current snapshot.
                AppAction.Request_LiveFeeds_MyShares_ClearGrid();
                FilterLogic(CurrentLog, NewFilesOutPutDisplayType.Live);
                FilterLogic(Log, NewFilesOutPutDisplayType.Log);
                Log.Clear();
            }
            catch (Exception E)
            {
                ShareWatcher.Messaging.StaticMessages.Messages.Error(E.Message);
            }
        }

        public void FilterLogic(HashSet<MySharesLogRow> MySharesLogRows, NewFilesOutPutDisplayType newFilesOutPutDisplayType)
        {
            foreach (var MLR in MySharesLogRows)
            {
                if (UseIgnoreSelf && MLR.Username.ToLower() == System.Environment.UserName.ToLower())
                    continue;

                FileInfo F = new FileInfo(MLR.Folder);
                // Equivalent to: ignore-list filtering is off, or the lowercased file name is not
                // on the list.
                if ((LogIgnoreFilteredFiles && !this.FilesToIgnore.FileNameExists(F.Name.ToLower())) || !LogIgnoreFilteredFiles)
                {
                    if ((OnlyShowToolString && F.Exists) || !OnlyShowToolString)
                    {
                        switch (newFilesOutPutDisplayType)
                        {
                            case NewFilesOutPutDisplayType.Live:
                                AppAction.NotifyLiveFeeds_MyShares_FileAccessed(MLR);
                                break;
                            case NewFilesOutPutDisplayType.Log:
                                AppAction.NotifyLogFeeds_MyShares_FileAccessed(MLR);
                                break;
                        }
                    }
                }
            }
        }

        private void AddFilesToMissingList(HashSet<MySharesLogRow> PresentLog)
        {
            foreach (var LogRow in PresentLog)
            {
                // Example: a file seen in polls 1, 2 and 4 but not in poll 3 is logged at poll 1
                // (absent from LastLog), skipped at poll 2, moved into MissingLog at poll 3, and
                // logged again at poll 4 because it is in both lists.
                if (LastLog.Contains(LogRow) == false || (LastLog.Contains(LogRow) == true && MissingLog.Contains(LogRow) == true))
                {
                    Log.Add(LogRow);

                    MissingLog.Remove(LogRow);

                    if (LastLog.Contains(LogRow) == false)
                        LastLog.Add(LogRow);
                }
            }

            foreach (var LastLogRow in LastLog)
            {
                if (PresentLog.Contains(LastLogRow) == false && MissingLog.Contains(LastLogRow) == false)
                {
                    MissingLog.Add(LastLogRow);
                }
            }

            // Rows that survive are added to OldLogs so later polls can measure the delay from
            // them.
            if (UseRenotifyDelay) FilterLastViewedList(Log);
            
            OldLogs.AddRange(Log);
        }

        private void FilterLastViewedList(HashSet<MySharesLogRow> CurrentLog)
        {
            try
            {
                TimeSpan Ts;
                DateTime Pk;
                DateTime CurrentTime = DateTime.Now;

                List<MySharesLogRow> Rows = new List<MySharesLogRow>();
                // Iterates over a list copy, walking it backward by index, so rows can be removed
                // from the set along the way.
                Rows.AddRange(CurrentLog);

                for (int OuterCounter = CurrentLog.Count - 1; OuterCounter >= 0; OuterCounter--)
                {
                    foreach (var InnerItem in OldLogs)
                    {
                        if (InnerItem.Username == Rows[OuterCounter].Username && InnerItem.Folder == Rows[OuterCounter].Folder)
                        {
                            Pk = InnerItem.PK;

                            Ts = CurrentTime - Pk;

                            // Example: with a delay of 5, a row logged 3 minutes ago for the same
                            // user and folder is dropped; one logged 6 minutes ago stays unless a
                            // newer matching OldLogs entry exists.
                            if (Settings.Default.UseRenotifyMySharesDelay && Ts.TotalMinutes <= Settings.Default.RenotifyMySharesDelay)
                            {
                                CurrentLog.Remove(Rows[OuterCounter]);
                                break;
                            }
                        }
                        if (CurrentLog.Count == 0) break;
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Forgets which rows were seen or missing, so every open file counts as new at the next
        /// poll; OldLogs is kept, so the delay still applies.
        /// </summary>
        public void ClearLog()
        {
            LastLog.Clear();
            MissingLog.Clear();
        }
    }
}
