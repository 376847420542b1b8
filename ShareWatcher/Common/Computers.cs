/*
 * Keeps the one shared table of computer rows. The table is loaded from the Computers data file on
 * first access, and no two rows may share a computer name, compared ignoring case. Adding and
 * editing run a name search first, and an edit replaces a row by deleting it under its key and
 * adding it back. Deleting or renaming a computer is announced through events, and the folder list
 * or error list is emptied just before each event so that handlers fill it for that one request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FenriVo.DataFiles;


// ReSharper disable PossibleNullReferenceException
namespace ShareWatcher.Common
{
    public class Computers : IDisposable
    {
        public const string GridDescr_All = "All";
        public const string GridDescr_ShareMonitoring = "Share Monitoring";
        public const string GridDescr_FileEventUserAuditing = "File Event User Auditing";
        /// <summary>
        /// Pseudo computer names that need no credentials; both this class and ComputerRow treat
        /// them as always complete.
        /// </summary>
        public const string NotAudited = "Not Audited";
        public const string LocalComputer = "Local Computer";
        public const string NeedRemoteMonitoringSalesPrompt = "<Remote Computers>";
        public const string NeedMoreRemotePCsSalesPrompt = "<Add More Remote Computers>";


        public delegate void dDeletePC(string PCToDelete);

        public delegate void dRenamePC(string OldPCName, string NewPCName);


        private static readonly object _threadSafetyLock = new object();

        private static Computers _Instance;


        public XMLDataTable<ComputerRow> DataTable = new XMLDataTable<ComputerRow>();
        public ListOfFolders AllFKFolders = new ListOfFolders();
        
        public UpdateRemotePCErrors updateRemotePCErrors = new UpdateRemotePCErrors();

        /// <summary>
        ///     Event that informs any grid that a request for a PC deletion exists.
        /// </summary>
        public event dDeletePC RemoveReferenceToPCRequested;

        /// <summary>
        ///     Event that informs the app code that a request for a PC deletion exists.
        /// </summary>
        public event dDeletePC RemoveReferenceToPCDemanded;

        public event dRenamePC RenamePCDemanded;


        /// <summary>
        ///     Singleton constructor.
        /// </summary>
        public static Computers instance
        {
            get
            {
                lock (_threadSafetyLock)
                {
                    // Init must come before Load so the table knows which file to read;
                    // AllFKFolders is then replaced with a fresh empty list.
                    if (_Instance == null)
                    {
                        _Instance = new Computers();
                        _Instance.DataTable.Init(LFDataFiles.GetDataFile(SWModule.Computers));
                        _Instance.Load();
                        _Instance.AllFKFolders = new ListOfFolders();
                    }

                    return _Instance;
                }
            }
        }


        /// <summary>
        ///     Required by the IDisposable interface
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        ///     Must do a deletion on any folders in another file that references this computer. Generates an event that each
        ///     existing grid listens to in order to propoogate.
        /// </summary>
        /// <param name="RowToDelete"></param>
        public void DeletePCRequest(string RowToDelete)
        {
            // Emptied before the event so the list holds only what handlers add for this request;
            // with no subscribers nothing is raised.
            AllFKFolders.Folders.Clear();
            RemoveReferenceToPCRequested?.Invoke((RowToDelete));
        }


        public void DeletePCDemand(string RowToDelete)
        {
            // The error list is emptied first so it holds only errors from handlers of this
            // demand; the rename demand does the same.
            updateRemotePCErrors.Errors.Clear();
            RemoveReferenceToPCDemanded?.Invoke((RowToDelete));
        }


        public void RenamePCDemand(string OldPCName, string NewPCName)
        {
            updateRemotePCErrors.Errors.Clear();
            RenamePCDemanded?.Invoke(OldPCName, NewPCName);
        }


        public void Delete(DateTime PKFieldValue, bool ImmediateSave, bool LoadFirst)
        {
            // Keys are matched as PK.ToString(), the same text that ComputerRow.PKMatch and IPK
            // compare against.
            DataTable.Delete(PKFieldValue.ToString(), ImmediateSave, LoadFirst);
        }


        public RowResult Edit(ComputerRow Row)
        {
            RowResult R = new RowResult();

            // A name match blocks the edit only if it belongs to another row, so changing row A to
            // "pc2" while row B is stored as "PC2" fails with Response "PC2", while row A keeping
            // its own name passes.
            FoundResult SR = SearchComputers(Row.ComputerName);
            if (!SR.Found || SR.Found && SR.PK == Row.PK)
            {
                // The old row is removed and saved at once without reloading, then added back with
                // an immediate save after a reload; the result is AddRow's, which repeats the name
                // check.
                Delete(Row.PK, true, false);
                R = AddRow(Row, true, true);
                return R;
            }

            R.Success = false;
            R.Response = SR.MatchedOn;
            return R;
        }


        public int Count()
        {
            return DataTable.Rows.Count;
        }


        public void Delete(ComputerRow Row, bool ImmediateSave, bool LoadFirst)
        {
            Delete(Row.PK, ImmediateSave, LoadFirst);
        }


        public ComputerRow Find(DateTime PKFieldValue, bool LoadFirst)
        {
            return DataTable.Find(PKFieldValue.ToString(), LoadFirst);
        }


        public List<ComputerRow> Find(eComputerUseType ComputerUseType, bool Enabled)
        {
            // Both the use type and the enabled flag must match exactly; the result is a new list,
            // empty when nothing matches.
            return DataTable.Rows
                            .Where(t => t.ComputerUseType == ComputerUseType && t.Enabled == Enabled)
                            .ToList();
        }


        public List<ComputerRow> Find(eComputerUseType ComputerUseType)
        {
            // An exact match, so rows set to All are not returned when asking for ShareMonitoring
            // or EventLogAccess.
            return DataTable.Rows
                            .Where(t => t.ComputerUseType == ComputerUseType)
                            .ToList();
        }


        public ComputerRow Find(string ComputerName)
        {
            // Compares lowercased names and returns the first match, or null when no row has that
            // name.
            return DataTable.Rows
                            .Where(t => t.ComputerName.ToLower() == ComputerName.ToLower())
                            .FirstOrDefault();
        }


        public int FindIndex(DateTime PKFieldValue, bool LoadFirst)
        {
            return DataTable.FindIndex(PKFieldValue.ToString(), LoadFirst);
        }


        public void Load(bool AutoMakeBackupIfCorrupted = true)
        {
            DataTable.Load(true);
        }


        public bool DeleteFile()
        {
            return DataTable.DeleteFile();
        }


        public void Save()
        {
            DataTable.Save();
        }


        public RowResult AddRow(ComputerRow Row, bool ImmediateSave, bool LoadFirst)
        {
            RowResult R = new RowResult();

            // A row is added only when no stored row has the same name ignoring case; on a clash,
            // Response carries the stored spelling and nothing is written.
            FoundResult SR = SearchComputers(Row.ComputerName);
            if (!SR.Found)
            {
                DataTable.AddRow(Row, ImmediateSave, LoadFirst);
                R.Success = true;
                R.Response = "";
                return R;
            }

            R.Success = false;
            R.Response = SR.MatchedOn;
            return R;
        }


        private FoundResult SearchComputers(string ComputerName)
        {
            FoundResult sr = new FoundResult();

            // Stops at the first case-insensitive match, so searching "Server1" against a stored
            // "SERVER1" returns Found with MatchedOn "SERVER1" and that row's PK; when nothing
            // matches, PK is left unset.
            foreach (ComputerRow e in DataTable.Rows)
                if (e.ComputerName.ToLower() == ComputerName.ToLower())
                {
                    sr.MatchedOn = e.ComputerName;
                    sr.PK = e.PK;
                    sr.Found = true;
                    return sr;
                }

            sr.MatchedOn = "";
            sr.Found = false;
            return sr;
        }


        /// <summary>
        ///     Checks if the audit type is satisfied.
        /// </summary>
        /// <param name="ComputerName"></param>
        /// <returns></returns>
        public bool DetailCompletedForType(string ComputerName)
        {
            // The two pseudo names pass without a lookup; any other name must belong to a stored
            // row, since Find's result is used without a null check.
            if (ComputerName == NotAudited || ComputerName == LocalComputer)
                return true;

            ComputerRow c = Find(ComputerName);
            return c.DetailCompletedForType();
        }


        /// <summary>
        ///     Converts a computer use type to the text that the grids use
        /// </summary>
        /// <param name="GridDescr"></param>
        /// <returns></returns>
        public eComputerUseType ComputerUseType_GridDescrToEnum(string GridDescr)
        {
            // The match is exact and case-sensitive; "File Event User Auditing" maps to
            // EventLogAccess, and any unknown text, null included, falls back to All.
            switch (GridDescr)
            {
                case GridDescr_All:
                    return eComputerUseType.All;
                case GridDescr_ShareMonitoring:
                    return eComputerUseType.ShareMonitoring;
                case GridDescr_FileEventUserAuditing:
                    return eComputerUseType.EventLogAccess;
                default:
                    return eComputerUseType.All;
            }
        }
    }
}
