/*
 * Describes one folder watched for live file events, the actions to run when an event arrives, and
 * the per-file details such an event carries. The watch record is stored as an XML row, except for
 * File and Online, which are marked XmlIgnore. Clone and Copy duplicate its settings and rebuild
 * the action list through ShallowCopy. ExecActions runs the enabled actions for one event, and
 * ExecActions_PurgeBatch handles the batching ones. BasicFileInfo_LiveFileWatchFile holds a file's
 * name, path, size, user and change text, and compares entries by full path.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using ShareWatcher.Common;

namespace ShareWatcher.LiveFileWatch
{
    public class PathToWatchRecord_LiveFileWatch : PathToWatchRecord
          , FenriVo.DataFiles.IXMLDataRow<PathToWatchRecord_LiveFileWatch>
    {
        public string OnLineOffLineComments = string.Empty;
        public string SearchPattern = "*.*";
        public List<SWAction> swActions = new List<SWAction> { };
        public PathType PathType;
        /// <summary>
        /// These two fields are not serialized, so after deserialization File is null and Online is
        /// false.
        /// </summary>
        [XmlIgnore]
        public BasicFileInfo_LiveFileWatchFile File;
        [XmlIgnore]
        public bool Online;
        public PathWatcherForLiveType LiveType;
        public SearchOption SearchOption;
        public bool IncludeNewFolders;
        public bool TreatRenamedAsNew;
        public bool IgnoreSystemFiles;
        public bool IgnoreHiddenFilesOrFolders;
        public bool IgnoreFilesWithNoExtension;

        /// <summary>
        /// Copies the listed settings into a new record, leaving File out. The action list is
        /// rebuilt through swActionsClone, so adding to or removing from the clone's list does not
        /// touch this one.
        /// </summary>
        public PathToWatchRecord_LiveFileWatch Clone()
        {
            PathToWatchRecord_LiveFileWatch CloneTarget = new PathToWatchRecord_LiveFileWatch()
            {
                PathToWatch = PathToWatch
                ,
                PathType = PathType
                ,
                Online = Online
                ,
                OnLineOffLineComments = OnLineOffLineComments
                ,
                SearchOption = SearchOption
                ,
                SearchPattern = SearchPattern
                ,
                IncludeNewFolders = IncludeNewFolders
                ,
                IgnoreSystemFiles = IgnoreSystemFiles
                ,
                IgnoreHiddenFilesOrFolders = IgnoreHiddenFilesOrFolders
                ,
                IgnoreFilesWithNoExtension = IgnoreFilesWithNoExtension
                ,
                Enabled = Enabled
                ,
                swActions = swActionsClone()
                ,
                InternalBufferSizeOption = InternalBufferSizeOption
                ,
                AuditComputerName = AuditComputerName
                ,
                LiveType = LiveType
                ,
                TreatRenamedAsNew = TreatRenamedAsNew
            };
            return CloneTarget;
        }

        /// <summary>
        /// Writes the same fields as Clone into an existing record. The target keeps its own
        /// swActions list instance, which is cleared and refilled, so anything already holding that
        /// list sees the new actions.
        /// </summary>
        public void Copy(PathToWatchRecord_LiveFileWatch pathToWatchRecordToCopyTO)
        {
            pathToWatchRecordToCopyTO.PathToWatch = PathToWatch;
            pathToWatchRecordToCopyTO.PathType = PathType;
            pathToWatchRecordToCopyTO.Online = Online;
            pathToWatchRecordToCopyTO.OnLineOffLineComments = OnLineOffLineComments;
            pathToWatchRecordToCopyTO.SearchOption = SearchOption;
            pathToWatchRecordToCopyTO.SearchPattern = SearchPattern;
            pathToWatchRecordToCopyTO.IncludeNewFolders = IncludeNewFolders;
            pathToWatchRecordToCopyTO.IgnoreSystemFiles = IgnoreSystemFiles;
            pathToWatchRecordToCopyTO.IgnoreHiddenFilesOrFolders = IgnoreHiddenFilesOrFolders;
            pathToWatchRecordToCopyTO.IgnoreFilesWithNoExtension = IgnoreFilesWithNoExtension;
            pathToWatchRecordToCopyTO.Enabled = Enabled;
            pathToWatchRecordToCopyTO.InternalBufferSizeOption = InternalBufferSizeOption;
            pathToWatchRecordToCopyTO.AuditComputerName = AuditComputerName;
            pathToWatchRecordToCopyTO.LiveType = LiveType;
            pathToWatchRecordToCopyTO.TreatRenamedAsNew = TreatRenamedAsNew;

            swActionsCopy(pathToWatchRecordToCopyTO.swActions);
        }

        List<SWAction> swActionsClone()
        {
            List<SWAction> swActionsTarget = new List<SWAction> { };
            foreach (SWAction swAction in swActions)
            {
                swActionsTarget.Add(swAction.ShallowCopy());
            }
            return swActionsTarget;
        }

        void swActionsCopy(List<SWAction> pSWActions)
        {
            pSWActions.Clear();
            foreach (SWAction swAction in swActions)
            {
                pSWActions.Add(swAction.ShallowCopy());
            }
        }

        /// <summary>
        /// Runs only the actions whose Enabled is true, in list order, each receiving the same
        /// ActionContent.
        /// </summary>
        public void ExecActions(ActionContent ActionContent)
        {
            foreach (SWAction swAction in swActions)
            {
                if (swAction.Enabled == true)
                    swAction.Execute(ActionContent);
            }
        }

        /// <summary>
        /// Sends what the batching actions have collected, enabled or not.
        /// </summary>
        public void ExecActions_PurgeBatch()
        {
            foreach (SWAction swAction in swActions)
            {
                if (swAction.UseBatchOutput)
                    swAction.PurgeBatch();
            }
        }

        /// <summary>
        /// Checks action types and ignores Enabled. The record needs the file available if any
        /// action, enabled or not, is an SWActionQuickMove or SWActionCustomCommand or derives from
        /// one. An empty list gives false.
        /// </summary>
        public bool ActionNeedsFileToBeAvailable()
        {
            foreach (SWAction swAction in swActions)
            {
                if ((swAction as SWActionQuickMove != null) ||
                    (swAction as SWActionCustomCommand != null))
                    return true;
            }
            return false;
        }
        public void EncryptFields()
        {

        }
        public void DecryptFields()
        {

        }


    }

    public class BasicFileInfo_LiveFileWatchFile : System.IEquatable<BasicFileInfo_LiveFileWatchFile>
    {
        public string FileName = null;
        public string FullName = null;
        public long FileSize = 0;
        public string Username = null;
        public string ChangeDetails = null;

        public BasicFileInfo_LiveFileWatchFile()
        {
        }
        /// <summary>
        /// Chains to the full constructor with nulls, so Username and ChangeDetails stay null.
        /// </summary>
        public BasicFileInfo_LiveFileWatchFile(string FileName, string FullName, long FileSize)
            : this(FileName, FullName, FileSize, null, null)
        {
        }
        public BasicFileInfo_LiveFileWatchFile(string FileName, string FullName, long FileSize, string Username, string ChangeDetail)
        {
            this.FileName = FileName;
            this.FullName = FullName;
            this.FileSize = FileSize;
            this.Username = Username;
            this.ChangeDetails = ChangeDetail;
        }

        /// <summary>
        /// Two entries are equal when their FullName strings match under case-sensitive ordinal
        /// comparison, whatever their size, user or details. Two null FullNames also count as
        /// equal.
        /// </summary>
        public bool Equals(BasicFileInfo_LiveFileWatchFile other)
        {
            if (FullName == other.FullName) return true; else return false;
        }

    }

}
