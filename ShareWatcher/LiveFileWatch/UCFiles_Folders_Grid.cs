/*
 * Shows each folder a path watcher tracks as a grid row and keeps one FileSystemWatcher per online
 * folder in that row's Tag. Prep must be called first: it subscribes to the path watcher's add,
 * delete, edit, copy and cancel events, which keep the rows in step with its records.
 * RefreshFolderToWatch checks whether a folder exists, sets the status icon, and creates or
 * disposes the row's watcher. Watcher events arrive on pool threads, drop ignored files, may wait
 * for a new file to become ready, and pass the file to AddFileFound, which logs it and runs the
 * record's actions. Grid changes from those threads are sent back to the UI thread with
 * BeginInvoke.
 */
using FenriVo.CommonClasses;
using ShareWatcher.CommonClasses;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ShareWatcher.Common;
using ShareWatcher.Common.Properties;
using MeldaRel.External;
using MeldaRel.Unsafe;
using static FenriVo.Messaging.StaticMessages;
using Path = Alphaleonis.Win32.Filesystem.Path;

namespace ShareWatcher.LiveFileWatch
{
   public class UCFiles_Folders_Grid : UCBase
   {
      /// <summary>
      /// Status shown by a row's icon; SetFolderStatusGridIcon maps each value to an image and to
      /// one of the tooltip texts below.
      /// </summary>
      public enum FolderStatus
      {
         Unknown,
         OK,
         Error,
         Disabled
      }

      /// <summary>
      /// Default tooltip texts for each status. grid_CellContentClick compares the status tooltip
      /// against FolderStatus_OK and FolderStatus_Disabled, so changing these strings changes which
      /// rows open on click.
      /// </summary>
      public const string FolderStatus_Unknown = "Status Unknown";
      public const string FolderStatus_OK = "Path Found";
      public const string FolderStatus_Error = "Unknown Error";
      public const string FolderStatus_Disabled = "Disabled";

      /// <summary>
      /// Source of the watched-folder records and their events. It is set by Prep and used
      /// throughout, so Prep must run before the grid is used.
      /// </summary>
      private PathWatcher pathWatcher;
      /// <summary>
      /// Mode that selects which license check gates new-file and deleted-file handling.
      /// </summary>
      private LiveFile_Application liveFile_Application;
      /// <summary>
      /// Set by the path watcher's cancel event and cleared at the start of each new-file check;
      /// while it is true the wait for a busy file stops. There is one flag for the whole control,
      /// so a cancel ends whichever wait is running.
      /// </summary>
      private bool processWillBeAborted;
      private IContainer components;
      public DataGridView grid;
      private DataGridViewLinkColumn gridColFolder;
      private DataGridViewImageColumn gridColStatus;
      private DataGridViewTextBoxColumn gridColHidden;
      private FileSystemWatcher fileSystemWatcher1;

      public UCFiles_Folders_Grid()
      {
         this.InitializeComponent();
      }
      /// <summary>
      /// Stores the mode and the path watcher, then subscribes to its events. A copied folder is
      /// added exactly like a new one.
      /// </summary>
      public void Prep(LiveFile_Application liveFile_Application, PathWatcher pathWatcher)
      {
         this.liveFile_Application = liveFile_Application;
         this.pathWatcher = pathWatcher;

         pathWatcher.FolderToWatchAdded += new PathWatcher.dFolderToWatch(AddFolderToWatchToGrid);
         pathWatcher.FolderToWatchDeleted += new dStdInt(DelFolderToWatchFromGrid);
         pathWatcher.FolderToWatchEdited += new PathWatcher.dFolderToWatchEdited(EditFolderToWatchInGrid);
         pathWatcher.FolderToWatchCopied += new PathWatcher.dFolderToWatch(AddFolderToWatchToGrid);
         pathWatcher.CancelWaitForLargeFileToBeAvailable_Sent += new MethodInvoker(CancelProcessingObject);
      }

      /// <summary>
      /// Unsubscribing with freshly built delegates works because delegate removal matches on
      /// target and method. The path watcher is also disposed here, so once Prep has run this
      /// control owns it.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }

         pathWatcher.FolderToWatchAdded -= new PathWatcher.dFolderToWatch(AddFolderToWatchToGrid);
         pathWatcher.FolderToWatchDeleted -= new dStdInt(DelFolderToWatchFromGrid);
         pathWatcher.FolderToWatchEdited -= new PathWatcher.dFolderToWatchEdited(EditFolderToWatchInGrid);
         pathWatcher.FolderToWatchCopied -= new PathWatcher.dFolderToWatch(AddFolderToWatchToGrid);
         pathWatcher.CancelWaitForLargeFileToBeAvailable_Sent -= new MethodInvoker(CancelProcessingObject);
         pathWatcher.Dispose();

         base.Dispose(disposing);
      }

      public DataGridViewLinkColumn GetgridColFolder()
      {
         return gridColFolder;
      }
      public DataGridViewImageColumn GetgridColStatus()
      {
         return gridColStatus;
      }

      /// <summary>
      /// The new path is written to the selected row, and so is the Disabled icon, so the edited
      /// folder must be the selected row; index only picks whose watcher is dropped. Dropping the
      /// watcher first lets RefreshFolderToWatch build one for the new path, because
      /// AddFolderWatcherObject only creates a watcher when the Tag is empty.
      /// </summary>
      public void EditFolderToWatchInGrid(int index, PathToWatchRecord_LiveFileWatch pathToWatchRecord)
      {
         SetCurrentPathToWatch(pathToWatchRecord.PathToWatch);
         DelFolderWatcherObject(index);
         if (pathToWatchRecord.Enabled)
         {
            RefreshFolderToWatch(pathToWatchRecord);
         }
         else
         {
            SetFolderStatusGridIcon(grid.SelectedRows[0].Cells[gridColStatus.Name], FolderStatus.Disabled);
         }
      }

      /// <summary>
      /// The path watcher's index is used directly as a grid row index, so rows must stay in the
      /// same order as its records. The watcher is disposed before the row is removed, so it stops
      /// raising events for a row that is gone.
      /// </summary>
      public void DelFolderToWatchFromGrid(int index)
      {
         DelFolderWatcherObject(index);
         grid.Rows.RemoveAt(index);
      }

      /// <summary>
      /// A row's Tag holds its FileSystemWatcher, or null when the folder is disabled or offline. A
      /// null Tag makes this a no-op.
      /// </summary>
      public void EnableFolderWatcherObject(int index, bool Enabled)
      {
         object tag = grid.Rows[index].Tag;
         if (tag != null)
         {
            ((FileSystemWatcher)tag).EnableRaisingEvents = Enabled;
         }
      }

      /// <summary>
      /// Stops events before disposing, then clears the Tag so a later AddFolderWatcherObject
      /// builds a fresh watcher for this row.
      /// </summary>
      public void DelFolderWatcherObject(int index)
      {
         object tag = grid.Rows[index].Tag;
         if (tag != null)
         {
            EnableFolderWatcherObject(index, false);
            ((FileSystemWatcher)tag).Dispose();
            grid.Rows[index].Tag = null;
         }
      }

      /// <summary>
      /// Appends a row whose first cell is the path. Enabled folders start as Unknown; when
      /// AlsoVerifyPath is set they are checked at once, which also starts watching them if the
      /// folder exists. Disabled folders show the Disabled icon and get no watcher.
      /// </summary>
      public void AddFolderToWatchToGrid(PathToWatchRecord_LiveFileWatch pathToWatchRecord, bool AlsoVerifyPath)
      {
         int index = grid.Rows.Add(pathToWatchRecord.PathToWatch);

         if (pathToWatchRecord.Enabled)
         {
            SetFolderStatusGridIcon(grid.Rows[index].Cells[gridColStatus.Name], FolderStatus.Unknown);
            if (AlsoVerifyPath)
            {
               RefreshFolderToWatch(pathToWatchRecord);
            }
         }
         else
         {
            SetFolderStatusGridIcon(grid.Rows[index].Cells[gridColStatus.Name], FolderStatus.Disabled);
         }
      }

      /// <summary>
      /// Does nothing when the row already has a watcher, so repeated refreshes of an online folder
      /// never stack watchers. AllDirectories turns on subfolders, and IncludeNewFolders adds
      /// DirectoryName so that folder changes raise events too. The path watcher's type picks one
      /// handler: Created for new files, Deleted for deleted files, or none for any other type.
      /// </summary>
      public void AddFolderWatcherObject(PathToWatchRecord_LiveFileWatch pathToWatchRecord, int index)
      {
         if (grid.Rows[index].Tag == null)
         {
            FileSystemWatcher watcher = new FileSystemWatcher(pathToWatchRecord.PathToWatch, pathToWatchRecord.SearchPattern);
            watcher.IncludeSubdirectories = pathToWatchRecord.SearchOption == SearchOption.AllDirectories;

            if (pathToWatchRecord.IncludeNewFolders)
            {
               watcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.DirectoryName;
            }
            else
            {
               watcher.NotifyFilter = NotifyFilters.FileName;
            }
            watcher.Error += new ErrorEventHandler(OnError);
            watcher.EnableRaisingEvents = true;
            watcher.InternalBufferSize = pathToWatchRecord.ResolveInternalBufferSize();

            switch (pathWatcher.pathWatcherForLiveType)
            {
               case PathWatcherForLiveType.ForNewFiles:
                  watcher.Created += new FileSystemEventHandler(FileNewEvent);
                  break;

               case PathWatcherForLiveType.ForDeletedFiles:
                  watcher.Deleted += new FileSystemEventHandler(FileDeletedEvent);
                  break;

               default:
                  break;
            }
            grid.Rows[index].Tag = watcher;
         }
      }
      private void OnError(object source, ErrorEventArgs eea)
      {
         // The watcher stopped (buffer overflow, share gone): on the UI thread its row drops it
         // and the folder is checked again, so a folder still there is watched anew.
         try
         {
            this.BeginInvoke(new MethodInvoker(() =>
            {
               foreach (DataGridViewRow row in grid.Rows)
               {
                  // A reference comparison finds the row whose Tag is the failed watcher. The
                  // record is then looked up again from that row's path text.
                  if (row.Tag == source)
                  {
                     DelFolderWatcherObject(row.Index);
                     RefreshFolderToWatch(pathWatcher.FindPathToWatchRecordFromPath(row.Cells[gridColFolder.Index].Value.ToString()));
                     break;
                  }
               }
            }));
         }
         catch (InvalidOperationException)
         {
         }
      }

      private void grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
      {
         // RowIndex -1 is the header row.
         if (e.RowIndex == -1)
         {
            return;
         }

         if (e.ColumnIndex == gridColFolder.Index)
         {
            // Clicking the path only acts when the status tooltip is exactly the OK or Disabled
            // text. For example, a folder marked Error with an override comment has that comment
            // as its tooltip, so the click is refused with a message.
            string statusTip = grid.Rows[e.RowIndex].Cells[gridColStatus.Name].ToolTipText;

            if (statusTip != FolderStatus_OK && statusTip != FolderStatus_Disabled)
            {
               Messages.Error("Please check that the path is valid by clicking the status icon.");
               return;
            }

            string path = grid.Rows[e.RowIndex].Cells[gridColFolder.Name].Value.ToString();

            // CellContentClick returns true only when the path watcher handled a Web path. In
            // every other case the folder's status is checked again instead.
            if (!CellContentClick(path))
            {
               PathToWatchRecord_LiveFileWatch pathToWatchRecord = pathWatcher.FindPathToWatchRecordFromPath(path);
               RefreshFolderToWatch(pathToWatchRecord);
            }
         }
      }

      /// <summary>
      /// A right click on an unselected cell moves the single selection to that row, so the methods
      /// that read SelectedRows[0] act on the row under the pointer.
      /// </summary>
      private void grid_MouseDown(object sender, MouseEventArgs e)
      {
         if (e.Button == MouseButtons.Right)
         {
            DataGridView.HitTestInfo hitTestInfo = ((DataGridView)sender).HitTest(e.X, e.Y);
            if (hitTestInfo.Type == DataGridViewHitTestType.Cell && !grid.Rows[hitTestInfo.RowIndex].Selected)
            {
               grid.ClearSelection();
               grid.Rows[hitTestInfo.RowIndex].Selected = true;
            }
         }
      }


      /// <summary>
      /// The &amp;&amp; short-circuits, so the path watcher is only asked to open the path for Web
      /// records; every other path type returns false.
      /// </summary>
      private bool CellContentClick(string pDiraw)
      {
         PathToWatchRecord_LiveFileWatch pathToWatchRecord = pathWatcher.FindPathToWatchRecordFromPath(pDiraw);
         PathType pathType = pathToWatchRecord.PathType;
         return pathType == PathType.Web && pathWatcher.CellContentClick(pathToWatchRecord.PathType, pDiraw);
      }
      /// <summary>
      /// SelectedPath and GetCurrentPathToWatch read the same cell. With no row selected,
      /// SelectedRows[0] throws ArgumentOutOfRangeException.
      /// </summary>
      public string SelectedPath()
      {
         return grid.SelectedRows[0].Cells[gridColFolder.Name].Value.ToString();
      }
      public DataGridViewRow SelectedRow()
      {
         return grid.SelectedRows[0];
      }
      public string GetCurrentPathToWatch()
      {
         return grid.SelectedRows[0].Cells[gridColFolder.Name].Value.ToString();
      }
      /// <summary>
      /// Only the grid cell is written; the path watcher's record is left unchanged here.
      /// </summary>
      public void SetCurrentPathToWatch(string value)
      {
         grid.SelectedRows[0].Cells[gridColFolder.Name].Value = value;
      }

      /// <summary>
      /// Does nothing on an empty grid. An empty OverrideMessage uses the status's default text as
      /// the tooltip, and any other text replaces it; for example, Error with "share offline" shows
      /// "share offline".
      /// </summary>
      public void SetFolderStatusGridIcon(DataGridViewCell pCell, FolderStatus pStatus, string OverrideMessage = "")
      {
         if (grid.Rows.Count == 0)
         {
            return;
         }

         switch (pStatus)
         {
            case FolderStatus.Unknown:
               pCell.Value = Resources.FolderStatusUnknown;
               pCell.ToolTipText = OverrideMessage == string.Empty ? FolderStatus_Unknown : OverrideMessage;
               break;

            case FolderStatus.OK:
               pCell.Value = Resources.FolderStatusOnline;
               pCell.ToolTipText = OverrideMessage == string.Empty ? FolderStatus_OK : OverrideMessage;
               break;

            case FolderStatus.Error:
               pCell.Value = Resources.FolderStatusError;
               pCell.ToolTipText = OverrideMessage == string.Empty ? FolderStatus_Error : OverrideMessage;
               break;

            case FolderStatus.Disabled:
               pCell.Value = Resources.FolderStatusDisabled;
               pCell.ToolTipText = OverrideMessage == string.Empty ? FolderStatus_Disabled : OverrideMessage;
               break;

            default:
               break;
         }
      }



      /// <summary>
      /// Rechecks each record in the path watcher's data table in turn, on the calling thread.
      /// </summary>
      public void RefreshFoldersToWatch()
      {
         foreach (PathToWatchRecord_LiveFileWatch pathToWatchRecord in pathWatcher.DataFile.DataTable.Rows)
         {
            RefreshFolderToWatch(pathToWatchRecord);
         }
      }


      /// <summary>
      /// Disabled records are skipped and keep their icon and watcher state. Only the first row
      /// whose path text equals the record's path is updated: an existing folder shows OK and gets
      /// a watcher, and a missing one shows Error with the record's comments and loses its watcher.
      /// Online is tested before it is set, so the announcement fires only when a folder goes from
      /// offline to online.
      /// </summary>
      public void RefreshFolderToWatch(PathToWatchRecord_LiveFileWatch pathToWatchRecord)
      {
         try
         {
            if (pathToWatchRecord.Enabled)
            {
               foreach (DataGridViewRow row in grid.Rows)
               {
                  if (row.Cells[gridColFolder.Index].Value.ToString() == pathToWatchRecord.PathToWatch)
                  {
                     if (pathWatcher.DirectoryExists(pathToWatchRecord))
                     {
                        if (!pathToWatchRecord.Online
                           && Settings.Default.ShowFoldersComingOnline)
                        {
                           AppAction.Announce_FolderOnLine_ForNewOrDeletedFiles(pathToWatchRecord.PathToWatch + Environment.NewLine);
                        }

                        SetFolderStatusGridIcon(row.Cells[gridColStatus.Index], FolderStatus.OK);
                        pathToWatchRecord.Online = true;

                        AddFolderWatcherObject(pathToWatchRecord, row.Index);
                     }
                     else
                     {
                        pathToWatchRecord.Online = false;

                        SetFolderStatusGridIcon(row.Cells[gridColStatus.Index], FolderStatus.Error, pathToWatchRecord.OnLineOffLineComments);
                        DelFolderWatcherObject(row.Index);
                     }
                     break;
                  }
               }
            }
         }
         catch (System.Exception ex)
         {
            // Any failure here is shown as a message rather than thrown to the caller.
            Messages.Error("Error checking {0}", ex.Message);
         }

      }

      public void FileDeletedEvent(object sender, FileSystemEventArgs e)
      {
         // In WatchForNewFiles_Easy mode a deleted file needs the DeletedFileWatch license to
         // continue. Other modes show the mode name as an error and then go on.
         switch (liveFile_Application)
         {
            case LiveFile_Application.WatchForNewFiles_Easy:
               if (!CLLicense.GonePro(eProduct.DeletedFileWatch))
               {
                  return;
               }
               break;

            default:
               Messages.Error(liveFile_Application.ToString());
               break;
         }

         string pathToWatch = ((FileSystemWatcher)sender).Path;

         try
         {
            // Default-ignored names and ignore-list matches are dropped. The record must also have
            // exactly the watcher's path and be enabled. Any exception is swallowed, so a failure
            // never reaches the watcher's thread.
            if (!IsFilenameIgnoredByDefault(e.Name) && !IsInIgnoreList(e.FullPath))
            {
               PathToWatchRecord_LiveFileWatch pathToWatchRecord = pathWatcher.FindPathToWatchRecordFromPath(pathToWatch);

               if (pathToWatchRecord.PathToWatch == pathToWatch && pathToWatchRecord.Enabled)
               {
                  string fileName = Path.GetFileName(e.FullPath);

                  // A deleted file has no size to read, so 0 is passed. The record's File carries
                  // the file to AddFileFound, so one event at a time uses it (Mono raises each event
                  // on a pool thread of its own).
                  lock (pathToWatchRecord)
                  {
                     pathToWatchRecord.File = new BasicFileInfo_LiveFileWatchFile(fileName, e.FullPath, 0);

                     AddFileFound(pathToWatchRecord);
                  }
               }
            }
         }
         catch
         {
         }
      }

      /// <summary>
      /// Raised through the path watcher. It ends the busy-file wait loop in ProcessNewFileEvent at
      /// that loop's next check.
      /// </summary>
      private void CancelProcessingObject()
      {
         this.processWillBeAborted = true;
      }

      protected void FileNewEvent(object sender, FileSystemEventArgs e)
      {
         // The watcher's own Path is the folder it was created for, and that folder is the key
         // used to find the record.
         string Path = ((FileSystemWatcher)sender).Path;

         ProcessNewFileEvent(Path, e.FullPath);
      }

      public void ProcessNewFileEvent(string PathToWatch, string FileFound)
      {
         // License gating per mode matches the gating in AddFileFound.
         switch (this.liveFile_Application)
         {
            case LiveFile_Application.WatchForNewFiles_Easy:
               if (!CLLicense.GonePro(eProduct.AllMyServices))
               {
                  return;
               }
               break;

            case LiveFile_Application.WatchForNewFiles_Advanced:
               if (!CLLicense.GonePro(eProduct.LiveFileWatch))
               {
                  return;
               }
               break;

            default:
               Messages.Error(liveFile_Application.ToString());
               break;
         }

         PathToWatchRecord_LiveFileWatch pathToWatchRecord = pathWatcher.FindPathToWatchRecordFromPath(PathToWatch);

         bool actionNeedsFileToBeAvailable = pathToWatchRecord.ActionNeedsFileToBeAvailable();

         // Checks the file's parent folder. When that folder no longer exists, the file is not
         // handled and the row is rechecked on the UI thread instead.
         if (DoesFolderExist(FileFound))
         {
            if (!IsInIgnoreList(FileFound))
            {
               // Cleared for each new file, so an earlier cancel does not cut this wait short.
               processWillBeAborted = false;

               int count = 0;

               try
               {
                  FileAttributes fileAttributes = File.GetAttributes(FileFound);

                  if (!IsFlaggedForIgnore(fileAttributes))
                  {
                     if (pathToWatchRecord.Enabled)
                     {
                        IsFileReadyResult isFileReadyResult = new IsFileReadyResult();

                        isFileReadyResult = FileHandling.IsFileReady(FileFound);

                        // Only files, not directories, are waited on, and only when an action
                        // needs the file. The loop polls again after each pause until the file is
                        // ready, is gone, a cancel arrives, or count passes 86400; count runs from
                        // 0 to 86400, so there are at most 86401 pauses.
                        if (actionNeedsFileToBeAvailable
                           && !fileAttributes.HasFlag(FileAttributes.Directory))
                        {
                           while (!processWillBeAborted
                              && !isFileReadyResult.IsReady
                              && isFileReadyResult.FileStillThere
                              && count <= 86400)
                           {
                              pathWatcher.StatusStripFolders_Files_WriteToLabelPathCheckProgress(Resources.str_Fwait + FileFound + Resources.str_WaitSuffix, true);
                              DateMethods.Pause(1);
                              count++;
                              isFileReadyResult = FileHandling.IsFileReady(FileFound);
                           }
                        }

                        // Clears the wait message in every case, including when no wait was
                        // needed.
                        pathWatcher.StatusStripFolders_Files_WriteToLabelPathCheckProgress("", false);

                        // A file that vanished while waiting is skipped. A file still busy when
                        // the wait ends is passed on anyway.
                        if (isFileReadyResult.FileStillThere)
                        {
                           string fileName = Path.GetFileName(FileFound);
                           // Locked on the record as in FileDeletedEvent, because File is set here
                           // and then read inside AddFileFound.
                           lock (pathToWatchRecord)
                           {
                              pathToWatchRecord.File = new BasicFileInfo_LiveFileWatchFile(fileName, FileFound, 0);

                              AddFileFound(pathToWatchRecord);
                           }
                        }
                     }
                  }
               }
               catch
               {
               }
            }
         }
         else
         {
            // The event arrives on a pool thread; the grid is refreshed on the UI thread. A page
            // already disposed has nothing left to refresh.
            try
            {
               this.BeginInvoke(new MethodInvoker(() => RefreshFolderToWatch(pathToWatchRecord)));
            }
            catch (InvalidOperationException)
            {
            }
         }
      }

      /// <summary>
      /// Logs the file through the path watcher before the license check, so the file is announced
      /// even when its actions do not run. Folder comes from the file's full name, so it can be a
      /// subfolder of PathToWatch when subfolders are watched.
      /// </summary>
      public void AddFileFound(PathToWatchRecord_LiveFileWatch pPathToWatchRecord)
      {
         #region Show File
         LiveFileWatchLogRow row = new LiveFileWatchLogRow();

         row.PK = DateTime.Now;
         row.Filename = pPathToWatchRecord.File.FileName;
         row.PathToWatch = pPathToWatchRecord.PathToWatch;
         row.Folder = Path.GetDirectoryName(pPathToWatchRecord.File.FullName);

         #endregion

         #region Output
         pathWatcher.Announce_FileFound(row);
         #endregion

         switch (this.liveFile_Application)
         {
            case LiveFile_Application.WatchForNewFiles_Easy:
               if (!CLLicense.GonePro(eProduct.AllMyServices))
               {
                  return;
               }
               break;

            case LiveFile_Application.WatchForNewFiles_Advanced:
               if (!CLLicense.GonePro(eProduct.LiveFileWatch))
               {
                  return;
               }
               break;

            // Any other mode shows the mode name as an error and then ends the process.
            default:
               Messages.Error(liveFile_Application.ToString());
               Environment.Exit(0);
               break;
         }

         #region Handle Actions

         ActionContent actionContent = new ActionContent();

         actionContent.FileFolder = row.Folder;
         actionContent.FileName = row.Filename;

         // Runs the record's actions for this file, then flushes any batched actions.
         pPathToWatchRecord.ExecActions(actionContent);
         pPathToWatchRecord.ExecActions_PurgeBatch();
         #endregion
      }

      /// <summary>
      /// Checks the parent folder, not the file itself, so a file that is already gone still counts
      /// while its folder exists.
      /// </summary>
      private bool DoesFolderExist(string pFileFound)
      {
         return Directory.Exists(Path.GetDirectoryName(pFileFound));
      }
      private bool IsFlaggedForIgnore(FileAttributes fileAttributes)
      {
         return false;
      }
      /// <summary>
      /// Matches a resource marker text anywhere in the name. It also matches a lowered file name
      /// equal to the thumbnail database name from resources.
      /// </summary>
      private bool IsFilenameIgnoredByDefault(string pFileFound)
      {
         return pFileFound.Contains(Resources.str_FolderIgnoreHelix)
            || Path.GetFileName(pFileFound).ToLower() == Resources.str_ThumbsDatabase;
      }
      /// <summary>
      /// Short-circuits, so the ignore list is not consulted when it is switched off.
      /// </summary>
      private bool IsInIgnoreList(string pFileFound)
      {
         return pathWatcher.UseIgnoreList && pathWatcher.ignoreList.FoundInIgnoreList(pFileFound).Found;
      }

      /// <summary>
      /// Builds a read-only, single-select, full-row grid whose fill weights give the path column
      /// 90, the status column 10 and the hidden column 5. Because its SynchronizingObject is this
      /// control, fileSystemWatcher1 raises its events on the control's thread.
      /// </summary>
      private void InitializeComponent()
      {
         DataGridViewCellStyle columnHeadersCellStyle = new DataGridViewCellStyle();
         DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
         DataGridViewCellStyle statusCellStyle = new DataGridViewCellStyle();
         this.grid = new DataGridView();
         this.gridColFolder = new DataGridViewLinkColumn();
         this.gridColStatus = new DataGridViewImageColumn();
         this.gridColHidden = new DataGridViewTextBoxColumn();
         this.fileSystemWatcher1 = new FileSystemWatcher();
         ((ISupportInitialize)(this.grid)).BeginInit();
         ((ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
         this.SuspendLayout();
         // 
         // grid
         // 
         this.grid.AllowUserToAddRows = false;
         this.grid.AllowUserToDeleteRows = false;
         this.grid.AllowUserToResizeColumns = false;
         this.grid.AllowUserToResizeRows = false;
         this.grid.BackgroundColor = Color.FromArgb(171, 171, 171);
         columnHeadersCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
         columnHeadersCellStyle.BackColor = Color.WhiteSmoke;
         columnHeadersCellStyle.Font = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
         columnHeadersCellStyle.ForeColor = Color.Black;
         columnHeadersCellStyle.SelectionBackColor = Color.FromArgb(171, 171, 171);
         columnHeadersCellStyle.SelectionForeColor = Color.Black;
         columnHeadersCellStyle.WrapMode = DataGridViewTriState.True;
         this.grid.ColumnHeadersDefaultCellStyle = columnHeadersCellStyle;
         this.grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.grid.Columns.AddRange(new DataGridViewColumn[] {
            this.gridColFolder,
            this.gridColStatus,
            this.gridColHidden});
         defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
         defaultCellStyle.BackColor = Color.WhiteSmoke;
         defaultCellStyle.Font = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
         defaultCellStyle.ForeColor = Color.Black;
         defaultCellStyle.SelectionBackColor = Color.FromArgb(153, 180, 209);
         defaultCellStyle.SelectionForeColor = Color.Black;
         defaultCellStyle.WrapMode = DataGridViewTriState.False;
         this.grid.DefaultCellStyle = defaultCellStyle;
         this.grid.Dock = DockStyle.Fill;
         this.grid.Location = new Point(0, 0);
         this.grid.MultiSelect = false;
         this.grid.Name = "grid";
         this.grid.ReadOnly = true;
         this.grid.RowHeadersVisible = false;
         this.grid.ScrollBars = ScrollBars.Vertical;
         this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
         this.grid.Size = new Size(1019, 565);
         this.grid.TabIndex = 24;
         this.grid.CellContentClick += new DataGridViewCellEventHandler(this.grid_CellContentClick);
         this.grid.MouseDown += new MouseEventHandler(this.grid_MouseDown);
         // 
         // gridColFolder
         // 
         this.gridColFolder.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         this.gridColFolder.FillWeight = 90F;
         this.gridColFolder.HeaderText = "Paths To Watch";
         this.gridColFolder.Name = "gridColFolder";
         this.gridColFolder.ReadOnly = true;
         this.gridColFolder.Resizable = DataGridViewTriState.False;
         this.gridColFolder.SortMode = DataGridViewColumnSortMode.Automatic;
         this.gridColFolder.VisitedLinkColor = Color.Blue;
         // 
         // gridColStatus
         // 
         this.gridColStatus.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         statusCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
         statusCellStyle.NullValue = null;
         this.gridColStatus.DefaultCellStyle = statusCellStyle;
         this.gridColStatus.FillWeight = 10F;
         this.gridColStatus.HeaderText = "Status";
         this.gridColStatus.MinimumWidth = 20;
         this.gridColStatus.Name = "gridColStatus";
         this.gridColStatus.ReadOnly = true;
         this.gridColStatus.Resizable = DataGridViewTriState.False;
         this.gridColStatus.SortMode = DataGridViewColumnSortMode.Automatic;
         // 
         // gridColHidden
         // 
         this.gridColHidden.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
         this.gridColHidden.FillWeight = 5F;
         this.gridColHidden.HeaderText = "gridColHidden";
         this.gridColHidden.Name = "gridColHidden";
         this.gridColHidden.ReadOnly = true;
         this.gridColHidden.Visible = false;
         // 
         // fileSystemWatcher1
         // 
         this.fileSystemWatcher1.EnableRaisingEvents = true;
         this.fileSystemWatcher1.SynchronizingObject = this;
         // 
         // UCFiles_Folders_Grid
         // 
         this.AutoScaleDimensions = new SizeF(6F, 13F);
         this.Controls.Add(this.grid);
         this.Name = "UCFiles_Folders_Grid";
         this.Size = new Size(1019, 565);
         this.MouseDown += new MouseEventHandler(this.grid_MouseDown);
         ((ISupportInitialize)(this.grid)).EndInit();
         ((ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
         this.ResumeLayout(false);
      }
   }
}
