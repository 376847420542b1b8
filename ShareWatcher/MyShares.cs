/*
 * Polls the files currently open on shares, turns them into rows, and reports them on two
 * channels: every open file that passes the filters goes to the live feed, and only rows judged
 * new go to the log feed. FilterSharesList keeps state across polls in _MySharesShares_Last and
 * _MySharesShares_OneTime to decide what is new, and can drop rows already reported within the
 * renotify delay by checking _MySharesShares_AllCollected. Settings are reread on each
 * Settings_Changed event, which also empties _MySharesShares_AllCollected; Dispose unsubscribes
 * that handler.
 */
using Alphaleonis.Win32.Filesystem;
using ShareWatcher.Common;
using FenriVo.NetAPI;
using System;
using System.Collections.Generic;
using FenriVo.Messaging;

namespace ShareWatcher
{
    public sealed class MyShares : IDisposable
    { 
        public enum NewFilesOutPutDisplayType
        {
            Live,
            Log
        }

        readonly FileReader _FileReader = new FileReader();

        /// <summary>
        /// Rows judged new in the current poll; FilterSharesList fills it, FindSharesBeingAccessed
        /// sends it to the log feed and then clears it.
        /// </summary>
        private HashSet<MySharesLogRow> _MySharesShares_Working = new HashSet<MySharesLogRow>();
        /// <summary>
        /// Every row that has passed to the log since the last settings change, searched by the
        /// renotify check; LoadProperties clears it.
        /// </summary>
        private List<MySharesLogRow> _MySharesShares_AllCollected = new List<MySharesLogRow>();

        /// <summary>
        /// Rows seen in any poll so far; only ClearLog removes entries.
        /// </summary>
        private List<MySharesLogRow> _MySharesShares_Last = new List<MySharesLogRow>();
        /// <summary>
        /// Rows from _MySharesShares_Last that were absent in a poll; a row in here is reported
        /// again when it reappears.
        /// </summary>
        private List<MySharesLogRow> _MySharesShares_OneTime = new List<MySharesLogRow>();

        IgnoreRows _IgnoreRows;
        private bool _UseIgnoreListTP_MyShares;
        private bool _UseRenotifyDelayMyShares = false;
        private bool _IgnoreSelf;
        private bool _OnlyShowFiles;

        /// <summary>
        /// Rows sent to the live feed in the current poll; reset at the start of each poll.
        /// </summary>
        private int _FilesAccessedCount = 0;

        public MyShares(IgnoreRows ignoreList )
        {
            _IgnoreRows = ignoreList;
            LoadProperties();

            AppAction.Settings_Changed += LoadProperties;
        }

        public void Dispose()
        {
            AppAction.Settings_Changed -= LoadProperties;
        }

        private void LoadProperties()
        {
            _OnlyShowFiles = Properties.Settings.Default.OnlyShowFiles;
            _IgnoreSelf      = Properties.Settings.Default.IgnoreSelf;
            _MySharesShares_AllCollected.Clear();
            _UseIgnoreListTP_MyShares = Common.Properties.Settings.Default.UseIgnoreList_MyShares;
            _UseRenotifyDelayMyShares = Properties.Settings.Default.UseRenotifyMySharesDelay;
        }

        /// <summary>
        /// Each row is stamped with the current time as PK, which the renotify check later reads as
        /// when the row was reported. Rows the HashSet treats as equal are kept once.
        /// </summary>
        private HashSet<MySharesLogRow> ProcessReturnedList( List<FileDetail> t_FilesList)
        {
            HashSet<MySharesLogRow> MySharesFileList = new HashSet<MySharesLogRow>();

            foreach (FileDetail item in t_FilesList)
            {
                MySharesLogRow l_row = new MySharesLogRow();
                l_row.Username = item.username;
                l_row.Filename = item.pathname;
                l_row.PK = DateTime.Now;

                MySharesFileList.Add(l_row);
            }

            return MySharesFileList;
        }

        /// <summary>
        /// Order matters: the new-row state is updated before the live grid is cleared and
        /// refilled, and _MySharesShares_Working is cleared only after it has gone to the log, so
        /// the next poll starts empty. Any exception is shown as an error message.
        /// </summary>
        public void FindSharesBeingAccessed()
        {
            try
            {
                _FilesAccessedCount = 0;
                HashSet<MySharesLogRow> MySharesFileList = ProcessReturnedList(_FileReader.GetOpenFiles());
                FilterSharesList(MySharesFileList);
                AppAction.Request_LiveFeeds_MyShares_ClearGrid();
                FilterLogic(MySharesFileList, NewFilesOutPutDisplayType.Live);
                FilterLogic(_MySharesShares_Working, NewFilesOutPutDisplayType.Log);
                _MySharesShares_Working.Clear();
                AppAction.DeclareFilesAccessedCount(_FilesAccessedCount);
            }
            catch (Exception exp)
            {
                StaticMessages.Messages.Error(exp.Message);
            }

        }

        /// <summary>
        /// Returns false without consulting the ignore list when that setting is off.
        /// </summary>
        private bool FoundInIgnoreList_MyShares(string path)
        {
            return _UseIgnoreListTP_MyShares && _IgnoreRows.FoundInIgnoreList(path).Found;
        }

        /// <summary>
        /// A row is skipped when it belongs to the current Windows user (compared
        /// case-insensitively) while _IgnoreSelf is on, or when it matches the ignore list. The
        /// file test reduces to: pass if _OnlyShowFiles is off, or if the path is not a directory.
        /// Only live rows add to _FilesAccessedCount.
        /// </summary>
        public void FilterLogic(HashSet<MySharesLogRow> MySharesLogRows, NewFilesOutPutDisplayType newFilesOutPutDisplayType)
        {
            foreach (var item in MySharesLogRows)
            {
                if (_IgnoreSelf && item.Username.ToLower() == Environment.UserName.ToLower()) continue;
                if (FoundInIgnoreList_MyShares(item.Filename)) continue;
                if (_OnlyShowFiles && !File.GetAttributes(item.Filename).HasFlag(System.IO.FileAttributes.Directory) ||
                        !_OnlyShowFiles)
                {
                    switch (newFilesOutPutDisplayType)
                    {
                        case NewFilesOutPutDisplayType.Live:
                            AppAction.NotifyLiveFeeds_MyShares_FileAccessed(item);
                            _FilesAccessedCount++;
                            break;
                        case NewFilesOutPutDisplayType.Log:
                            AppAction.NotifyLogFeeds_MyShares_FileAccessed(item);
                            break;
                        default:
                            continue;
                    }
                }
            }
        }

        /// <summary>
        /// Example: poll 1 sees A, which is not in Last, so it is reported and added to Last. Poll
        /// 2 sees A again and it is not reported. Poll 3 misses A, so A goes into OneTime. Poll 4
        /// sees A in Last and OneTime, so it is reported again and removed from OneTime.
        /// </summary>
        private void FilterSharesList(HashSet<MySharesLogRow> a_SharesList)
        {
            foreach (var item in a_SharesList)
            {
                // NEW: not in _MySharesShares_Last && not in _MySharesShares_OneTime
                // NEW: not in _MySharesShares_Last &&     in _MySharesShares_OneTime
                // OLD:     in _MySharesShares_Last
                if (!_MySharesShares_Last.Contains(item) || (_MySharesShares_Last.Contains(item) && _MySharesShares_OneTime.Contains(item)))
                {
                    _MySharesShares_Working.Add(item);
                    _MySharesShares_OneTime.Remove(item); // for _MySharesShares_Working
                    if (!_MySharesShares_Last.Contains(item)) //  not in _MySharesShares_Last && not in _MySharesShares_OneTime
                    {
                        _MySharesShares_Last.Add(item);
                        // will be added to OneTime if in the next cycle is "gone"
                    }
                }
            }
            // Items that are no longer open go to OneTime once
            foreach (var item in _MySharesShares_Last)
            {
                if (!a_SharesList.Contains(item) && !_MySharesShares_OneTime.Contains(item))
                {
                    _MySharesShares_OneTime.Add(item);
                }
            }

            // Suppressed rows are removed before the AddRange below, so they never enter
            // _MySharesShares_AllCollected and the delay keeps counting from the last actual
            // report.
            if (_UseRenotifyDelayMyShares)
            {
                RemoveRenotifySuppressedItems(_MySharesShares_Working);
            }

            _MySharesShares_AllCollected.AddRange(_MySharesShares_Working);
           
        }

        /// <summary>
        /// Matches earlier rows by Username and Filename only. Working over a copied list keeps
        /// index j valid while rows are removed from the set. Example: with a 10-minute delay, a
        /// row reported 6 minutes ago is removed; one reported 11 minutes ago stays. Exceptions are
        /// swallowed, leaving the set as filtered so far.
        /// </summary>
        private void RemoveRenotifySuppressedItems(HashSet<MySharesLogRow> Current)
        {
            try
            {
                DateTime now = DateTime.Now;
                List<MySharesLogRow> List = new List<MySharesLogRow>();
                List.AddRange(Current);
                for (int j = Current.Count - 1; j >= 0; j--)
                {
                    // loop through old list of share(s) found
                    foreach (var item in _MySharesShares_AllCollected)
                    {
                        if (item.Username == List[j].Username && item.Filename == List[j].Filename)
                        {
                            DateTime dtOld = item.PK;
                            TimeSpan timeSince = now - dtOld;
                            if (Properties.Settings.Default.UseRenotifyMySharesDelay &&
                            (timeSince.TotalMinutes <= Properties.Settings.Default.RenotifyMySharesDelay))
                            {
                                Current.Remove(List[j]);
                                break;
                            }
                        }
                        if (Current.Count == 0)
                        {
                            break;
                        }

                    }

                }

            }
            catch (Exception)
            {
                // if you get here, oh well
            }
        }

        
        /// <summary>
        /// Afterwards every open file counts as new on the next poll; _MySharesShares_AllCollected
        /// is kept, so the renotify delay still applies.
        /// </summary>
        public void ClearLog()
        {
            _MySharesShares_Last.Clear(); 
            _MySharesShares_OneTime.Clear();
        }
    }
}
