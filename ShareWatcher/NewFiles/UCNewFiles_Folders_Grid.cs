/*
 * A user control that lists watched folders in a grid with a status icon per row and, after each
 * completed new-file search, logs every online folder's new files on a BackgroundWorker. Prep must
 * run first: it takes PathWatcher.Instance and subscribes handlers to AppAction events, which
 * Dispose removes again. The logging pass matches records to rows by comparing the folder cell
 * text with PathToWatch, then hands one folder at a time to the worker, waiting until the worker
 * is idle before each start. The status cell's Tag holds a FolderStatus and its tooltip text
 * decides whether the folder link opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Alphaleonis.Win32.Filesystem;
using FenriVo.CommonClasses;
using static FenriVo.Messaging.StaticMessages;
using MeldaRel.External;
using MeldaRel.Unsafe;
using ShareWatcher.CommonClasses;
using ShareWatcher.Common;
using ShareWatcher.Common.Properties;
using File = System.IO.File;

namespace ShareWatcher.NewFiles
{
  public class UCNewFiles_Folders_Grid : UCBase
  {
    #region "Declarations"

    /// <summary>
    /// These are the default tooltips set by SetFolderStatusGridIcon; grid_CellContentClick
    /// compares the tooltip against FolderStatus_OK and FolderStatus_Disabled, so an override
    /// message on an OK or Disabled cell stops its link from opening.
    /// </summary>
    public const string FolderStatus_Unknown = "Status Unknown";
    public const string FolderStatus_OK = "Path Found";
    public const string FolderStatus_Error = "Path not Usable";
    public const string FolderStatus_Disabled = "Disabled";

    /// <summary>
    /// Assigned only in Prep; until then CellContentClick and the logging pass have no watcher to
    /// use.
    /// </summary>
    private PathWatcher m_PathWatcher;
    /// <summary>
    /// Reset at the start of each logging pass and set by CancelNewFileLogging; the pass checks it
    /// between folders and around each worker start.
    /// </summary>
    private bool m_AbortNewFileFoundLoggingFlag = false;
    private IContainer components;
    private DataGridViewLinkColumn gridColFolder;
    private DataGridViewImageColumn gridColStatus;
    private DataGridViewTextBoxColumn gridColHidden;
    private BackgroundWorker logFilesBackgroundWorker;
    public DataGridView grid;

    #endregion

    public UCNewFiles_Folders_Grid()
    {
      InitializeComponent();
    }

    #region ENUMs

    /// <summary>
    /// Stored in the status cell's Tag, where the next logging pass reads Error back to spot a
    /// folder coming online.
    /// </summary>
    public enum FolderStatus
    {
      Unknown,
      OK,
      Error,
      Disabled
    }

    #endregion

    #region PROPS

    /// <summary>
    /// Calling this twice subscribes each handler twice, so every event would be handled twice
    /// while Dispose removes only one copy.
    /// </summary>
    public void Prep()
    {
      m_PathWatcher = PathWatcher.Instance;

      AppAction.NewFileSearchComplete += NewFileSearchCompleteSoRunThroughFilesAndUpdateFolderStatus;
      AppAction.NewFileLoggingCancelRequested += CancelNewFileLogging;  //New File found logging can be cancelled by user
      AppAction.FolderToWatchAdded += AddFolderToWatchToGrid;
      AppAction.FolderToWatchDeleted += DelFolderToWatchFromGrid;
      AppAction.FolderToWatchEdited += EditFolderToWatchInGrid;
      AppAction.FolderToWatchCopied += AddFolderToWatchToGrid;

    }

    /// <summary>
    /// The AppAction handlers are removed whether or not disposing is true, so events no longer
    /// reach this control after disposal.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if(disposing)
        if(components != null)
          components.Dispose();

      AppAction.NewFileSearchComplete -= NewFileSearchCompleteSoRunThroughFilesAndUpdateFolderStatus;
      AppAction.NewFileLoggingCancelRequested -= CancelNewFileLogging;  //New File found logging can be cancelled by user
      AppAction.FolderToWatchAdded -= AddFolderToWatchToGrid;
      AppAction.FolderToWatchDeleted -= DelFolderToWatchFromGrid;
      AppAction.FolderToWatchEdited -= EditFolderToWatchInGrid;
      AppAction.FolderToWatchCopied -= AddFolderToWatchToGrid;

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

    #endregion

    #region Folder Management

    /// <summary>
    /// Writes to the selected row rather than looking the folder up, so a row must be selected;
    /// SelectedRows[0] throws when none is.
    /// </summary>
    public void EditFolderToWatchInGrid(string value)
    {
      SetCurrentPathToWatch(value);
    }

    /// <summary>
    /// Removes by position, so the index must be the row's current position in the grid.
    /// </summary>
    public void DelFolderToWatchFromGrid(int index)
    {
      grid.Rows.RemoveAt(index);
    }

    /// <summary>
    /// New rows start as Unknown, or as Disabled for a disabled record; they become OK or Error
    /// only during a later logging pass.
    /// </summary>
    public void AddFolderToWatchToGrid(PathToWatchRecord pathToWatchRecord)
    {
      int newRow = grid.Rows.Add(pathToWatchRecord.PathToWatch);
      if(pathToWatchRecord.Enabled)
        SetFolderStatusGridIcon(grid.Rows[newRow].Cells[gridColStatus.Name], FolderStatus.Unknown);
      else
        SetFolderStatusGridIcon(grid.Rows[newRow].Cells[gridColStatus.Name], FolderStatus.Disabled);
    }

    /// <summary>
    /// A RowIndex of -1 is the header row, which has no folder to open.
    /// </summary>
    private void grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
      if(e.RowIndex == -1)
        return;

      if(e.ColumnIndex == gridColFolder.Index) //folder is a link, path only accessible when Path Found or Disabled
      {
        if(grid.Rows[e.RowIndex].Cells[gridColStatus.Name].ToolTipText == FolderStatus_OK 
          || grid.Rows[e.RowIndex].Cells[gridColStatus.Name].ToolTipText == FolderStatus_Disabled)
          CellContentClick(grid.Rows[e.RowIndex].Cells[gridColFolder.Name].Value.ToString());
        else
        {
          Messages.Error(Resources.eCantOpenURL);
          return;
        }
      }
    }

    /// <summary>
    /// A right-click selects the row under the pointer so that SelectedRows[0] is that row when a
    /// context menu acts on it.
    /// </summary>
    private void grid_MouseDown(object sender, MouseEventArgs e)
    {
      //Selects row before showing the context menu.
      if(grid.Enabled && e.Button == MouseButtons.Right)
      {
        DataGridView.HitTestInfo hit = ((DataGridView)sender).HitTest(e.X, e.Y);
        if(hit.Type == DataGridViewHitTestType.Cell)
        {
          if(!grid.Rows[hit.RowIndex].Selected)
          {
            grid.ClearSelection();
            grid.Rows[hit.RowIndex].Selected = true;
          }
        }
      }
    }

    /// <summary>
    /// Local and network paths are passed on unchanged, FTP paths go through the record's
    /// FTPPathforHyperlinkProcessLaunch, and any other path type does nothing.
    /// </summary>
    private void CellContentClick(string path)
    {
      PathToWatchRecord_New rec = m_PathWatcher.FindPathToWatchRecordFromPath(path);

      switch(rec.PathType)
      {
        case PathType.LocalNetworkPath:
          m_PathWatcher.CellContentClick(rec.PathType, path);
          break;
        case PathType.FTP:
          m_PathWatcher.CellContentClick(rec.PathType, rec.FTPPathforHyperlinkProcessLaunch());
          break;
      }
    }
    #endregion

    #region New Files Folder Status

    /// <summary>
    /// With MultiSelect off and FullRowSelect on, at most one row is selected; SelectedPath and
    /// GetCurrentPathToWatch return the same text and throw when no row is selected.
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

    public void SetCurrentPathToWatch(string value)
    {
      grid.SelectedRows[0].Cells[gridColFolder.Name].Value = value;
    }

    /// <summary>
    /// Does nothing on an empty grid; otherwise the Tag gets the status, the Value gets that
    /// status's image and the tooltip gets the default text unless OverrideMessage is non-empty, as
    /// when an offline folder shows its OnLineOffLineComments.
    /// </summary>
    public void SetFolderStatusGridIcon(DataGridViewCell pCell, FolderStatus pStatus, string OverrideMessage = "")
    {
      if(grid.Rows.Count == 0)
        return;
      pCell.Tag = pStatus;
      switch(pStatus)
      {
        case FolderStatus.Unknown:
          pCell.Value = Resources.n;
          pCell.ToolTipText = OverrideMessage == string.Empty ? FolderStatus_Unknown : OverrideMessage;
          break;

        case FolderStatus.OK:
          pCell.Value = Resources.m;
          pCell.ToolTipText = OverrideMessage == string.Empty ? FolderStatus_OK : OverrideMessage;
          break;

        case FolderStatus.Error:
          pCell.Value = Resources.l;
          pCell.ToolTipText = OverrideMessage == string.Empty ? FolderStatus_Error : OverrideMessage;
          break;

        case FolderStatus.Disabled:
          pCell.Value = Resources.k;
          pCell.ToolTipText = OverrideMessage == string.Empty ? FolderStatus_Disabled : OverrideMessage;
          break;
      }
    }

    #endregion

    #region NewFileFound Logging

    #region Main Thread calls logging thread

    /// <summary>
    /// A search that ended by cancel logs nothing; otherwise enabled records are walked in data
    /// table order, and each one's grid row is found by text match, with only the first matching
    /// row used because of the inner break.
    /// </summary>
    public void NewFileSearchCompleteSoRunThroughFilesAndUpdateFolderStatus(bool CompleteBecauseOfCancel)
    {
      if(CompleteBecauseOfCancel)
        return;

      m_AbortNewFileFoundLoggingFlag = false;

      try
      {
        //New Files logging starts AFTER the search has been completed.
        AppAction.Notify_NewFileLoggingStarted();
        foreach(PathToWatchRecord_New record in m_PathWatcher.DataFile.DataTable.Rows)
        {
          if(m_AbortNewFileFoundLoggingFlag)
            break;

          if(record.Enabled)
          {
            //Log the New Files from this folder
            foreach(DataGridViewRow currentRow in grid.Rows)
              if(currentRow.Cells[gridColFolder.Index].Value.ToString() == record.PathToWatch)
              {
                if(record.Online)
                {
                  // Checks the status left by the previous pass: a folder that was in error is
                  // coming online, and the announcement is only sent when the setting allows it.
                  if(FolderStatus.Error.Equals(currentRow.Cells[gridColStatus.Index].Tag))
                  {
                    if(Settings.Default.ShowFoldersComingOnline)
                    {
                      //the remote location is accessible, announce it
                      AppAction.Announce_FolderOnLine_ForNewOrDeletedFiles(record.PathToWatch + Environment.NewLine);
                    }
                  }
                  // Unknown marks the row as being logged; RunWorkerCompleted turns it to OK only
                  // if the worker run succeeds.
                  SetFolderStatusGridIcon(currentRow.Cells[gridColStatus.Index], FolderStatus.Unknown);

                  //wait for the logging thread to become idle
                  DateMethods.PauseMillsec(100);
                  while(logFilesBackgroundWorker.IsBusy)
                    DateMethods.Pause(1);

                  if(m_AbortNewFileFoundLoggingFlag)
                    break; //user request abort of search

                  //Send the New Files for LOGGING to the logging thread
                  WorkerthreadLogStartObject obj = new WorkerthreadLogStartObject();
                  obj.pathToWatchRecord = record;
                  obj.CurrentRow = currentRow;
                  logFilesBackgroundWorker.RunWorkerAsync(obj);

                  if(m_AbortNewFileFoundLoggingFlag)
                    break; //user request abort of search
                }
                else
                {
                  //UNavailable UNC path - log error and move on to next
                  SetFolderStatusGridIcon(currentRow.Cells[gridColStatus.Index], FolderStatus.Error, record.OnLineOffLineComments);
                }
                //finished with this watch folder, move on to next
                break;
              }
          }
        }
        // Also reached after an abort breaks the loop, so partial passes are still saved and
        // announced; an exception skips it.
        Wait_for_logging_to_complete_and_then_save_PathWatcher_file();
      }
      catch(Exception ex)
      {
        Messages.Error(Resources.eErrorUpdatingFilenameChanges, ex.Message);
      }
    }

    /// <summary>
    /// Polls every 100 ms until the last worker run ends, then saves the path watcher and announces
    /// completion with the abort flag.
    /// </summary>
    void Wait_for_logging_to_complete_and_then_save_PathWatcher_file()
    {
      while(logFilesBackgroundWorker.IsBusy)
        DateMethods.PauseMillsec(100);
      //the logging thread is idle, so time to save the path watcher data for the next scan
      m_PathWatcher.SavePathWatcherToFile();
      AppAction.Announce_NewFileLoggingComplete(this.m_AbortNewFileFoundLoggingFlag);
    }

    #endregion

    #region Logging Handlers

    /// <summary>
    /// Runs on the worker thread. e.Result is set before any work so RunWorkerCompleted can recover
    /// the row, all rows from one run share the timestamp thisPK, and m is the 1-based position of
    /// the current file, counting skipped files too.
    /// </summary>
    private void logFilesBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
    {
      WorkerthreadLogStartObject stObj = (WorkerthreadLogStartObject)e.Argument;
      e.Result = (WorkerthreadLogStartObject)e.Argument;

      PathToWatchRecord_New m_textFilesRecord;

      // This method will run on a background thread. 
      // Don't access any UI stuff here (unless you Invoke).

      m_textFilesRecord = stObj.pathToWatchRecord;
      int m = 1;
      DateTime thisPK = DateTime.Now;
      WorkerthreadLogProgress p = new WorkerthreadLogProgress();

      foreach(BasicFileInfo_NewFiles newFileRecord in m_textFilesRecord.NewFileList)
      {
        // When cancelled, the files logged so far leave this folder's list; the rest stay for the
        // next check.
        if(logFilesBackgroundWorker.CancellationPending)
        {
          // Take(m - 1) is the files already handled; cancelling on the third file (m = 3) removes
          // the first two and leaves the rest for the next check. The method returns at once, so
          // the changed list is not enumerated again.
          m_textFilesRecord.NewFileList.ExceptWith(m_textFilesRecord.NewFileList.Take(m - 1).ToList());
          e.Cancel = true;
          return;
        }
        if(m_textFilesRecord.NewFileList.Count == 0)
          p.Progress = 0;
        else
          p.Progress = Convert.ToDecimal(m)/Convert.ToDecimal(m_textFilesRecord.NewFileList.Count)*100;

        logFilesBackgroundWorker.ReportProgress(0, p);

        // Only the file name side is lowercased before comparison; the skipped file still advances
        // m so progress stays in step.
        if(Path.GetFileName(newFileRecord.FileName).ToLower() == ShareWatcher.Common.FileWatch.FindResultsCollection.UI_Ready_FileName())
        {
          m++;
          continue; //don't log the UI ready file
        }

        NewFilesLogRow newFilesLogRow = new NewFilesLogRow();
        newFilesLogRow.PK = thisPK;
        newFilesLogRow.Filename = newFileRecord.FileName;
        newFilesLogRow.PathToWatch = m_textFilesRecord.PathToWatch;
        if(m_textFilesRecord.PathType == PathType.LocalNetworkPath)
        {
          newFilesLogRow.Folder = Path.GetDirectoryName(newFileRecord.FullName);
          //"log" a completely new file
          AppAction.Announce_NewFileFound(newFilesLogRow);
        }
        // Replace strips the file name from the full path, so "/pub/data/x.txt" with "x.txt"
        // leaves "/pub/data/" with its trailing slash; path types other than these two are not
        // announced.
        if(m_textFilesRecord.PathType == PathType.FTP)
        {
          //strip the file name from the full FTP path
          string fileFolder = newFileRecord.FullName.Replace(newFileRecord.FileName, string.Empty);
          newFilesLogRow.Folder = fileFolder;
          //"log" a completely new file
          AppAction.Announce_NewFileFound(newFilesLogRow);
        }
        // Actions run for each logged file only when this licence check passes.
        if(CLLicense.GonePro(eProduct.ShareWatcher))
        {
          ActionContent actionContent = new ActionContent();
          actionContent.FileFolder = newFilesLogRow.Folder;
          actionContent.FileName = newFilesLogRow.Filename;
          m_textFilesRecord.ExecActions(actionContent);
        }
        m++;
      }
      // Not reached on cancel, so a cancelled run neither purges the action batch nor clears the
      // whole new-file list.
      m_textFilesRecord.ExecActions_PurgeBatch();
      //The files have been logged
      m_PathWatcher.ClearNewFilesList(m_textFilesRecord);
    }

    private void logFilesBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
      // Convert.ToInt32 rounds the decimal, so 66.67 percent is sent as 67.
      AppAction.SendNewFileFoundLogWriteProgress(Convert.ToInt32(((WorkerthreadLogProgress)e.UserState).Progress));
    }

    private void logFilesBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // e.Result is read only when the run neither failed nor was cancelled; a failed run shows
      // its error, and a cancelled run just sets progress to 100, both leaving the row icon as
      // Unknown.
      if(e.Error != null)
        Messages.Error(Resources.eErrorUpdatingFilenameChanges, e.Error.Message);
      else if(e.Cancelled == false)
      {
        WorkerthreadLogStartObject stObj = (WorkerthreadLogStartObject)e.Result;
        SetFolderStatusGridIcon(stObj.CurrentRow.Cells[gridColStatus.Index], FolderStatus.OK);
      }
      else
        AppAction.SendNewFileFoundLogWriteProgress(100);
    }

    #endregion

    #region Cancellation
    /// <summary>
    /// The flag stops the main loop at its next check even when the worker is idle; CancelAsync
    /// only sets CancellationPending, which DoWork reads before each file.
    /// </summary>
    private void CancelNewFileLogging()
    {
      //Run on main Gui thread
      m_AbortNewFileFoundLoggingFlag = true;
      if(logFilesBackgroundWorker.IsBusy)
        logFilesBackgroundWorker.CancelAsync();
    }


    #endregion
    #endregion

    #region Windows Form Designer generated code

    /// <summary>
    /// The worker must report progress and support cancellation, since ReportProgress and
    /// CancelAsync throw otherwise; the grid is read-only with single full-row selection.
    /// </summary>
    private void InitializeComponent()
    {
      DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(UCNewFiles_Folders_Grid));
      this.logFilesBackgroundWorker = new BackgroundWorker();
      this.grid = new DataGridView();
      this.gridColFolder = new DataGridViewLinkColumn();
      this.gridColStatus = new DataGridViewImageColumn();
      this.gridColHidden = new DataGridViewTextBoxColumn();
      ((ISupportInitialize)(this.grid)).BeginInit();
      this.SuspendLayout();
      // 
      // logFilesBackgroundWorker
      // 
      this.logFilesBackgroundWorker.WorkerReportsProgress = true;
      this.logFilesBackgroundWorker.WorkerSupportsCancellation = true;
      this.logFilesBackgroundWorker.DoWork += new DoWorkEventHandler(this.logFilesBackgroundWorker_DoWork);
      this.logFilesBackgroundWorker.ProgressChanged += new ProgressChangedEventHandler(this.logFilesBackgroundWorker_ProgressChanged);
      this.logFilesBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.logFilesBackgroundWorker_RunWorkerCompleted);
      // 
      // grid
      // 
      this.grid.AllowUserToAddRows = false;
      this.grid.AllowUserToDeleteRows = false;
      this.grid.AllowUserToResizeColumns = false;
      this.grid.AllowUserToResizeRows = false;
      this.grid.BackgroundColor = Color.FromArgb(171, 171, 171);
      dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
      dataGridViewCellStyle1.Font = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle1.ForeColor = Color.Black;
      dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(171, 171, 171);
      dataGridViewCellStyle1.SelectionForeColor = Color.Black;
      dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
      this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.grid.Columns.AddRange(new DataGridViewColumn[] {
        this.gridColFolder,
        this.gridColStatus,
        this.gridColHidden});
      dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = Color.WhiteSmoke;
      dataGridViewCellStyle2.Font = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle2.ForeColor = Color.Black;
      dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(153, 180, 209);
      dataGridViewCellStyle2.SelectionForeColor = Color.Black;
      dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
      this.grid.DefaultCellStyle = dataGridViewCellStyle2;
      this.grid.Dock = DockStyle.Fill;
      this.grid.Location = new Point(0, 0);
      this.grid.MultiSelect = false;
      this.grid.Name = "grid";
      this.grid.ReadOnly = true;
      this.grid.RowHeadersVisible = false;
      this.grid.ScrollBars = ScrollBars.Vertical;
      this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.grid.Size = new Size(1019, 576);
      this.grid.TabIndex = 24;
      this.grid.CellContentClick += new DataGridViewCellEventHandler(this.grid_CellContentClick);
      this.grid.MouseDown += new MouseEventHandler(this.grid_MouseDown);
      // 
      // gridColFolder
      // 
      this.gridColFolder.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      this.gridColFolder.FillWeight = 90F;
      this.gridColFolder.HeaderText = "Folder";
      this.gridColFolder.Name = "gridColFolder";
      this.gridColFolder.ReadOnly = true;
      this.gridColFolder.Resizable = DataGridViewTriState.False;
      this.gridColFolder.SortMode = DataGridViewColumnSortMode.Automatic;
      this.gridColFolder.VisitedLinkColor = Color.Blue;
      // 
      // gridColStatus
      // 
      this.gridColStatus.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle3.NullValue = resources.GetObject("dataGridViewCellStyle3.NullValue");
      this.gridColStatus.DefaultCellStyle = dataGridViewCellStyle3;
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
      // UCNewFiles_Folders_Grid
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.Controls.Add(this.grid);
      this.Name = "UCNewFiles_Folders_Grid";
      this.Size = new Size(1019, 576);
      this.MouseDown += new MouseEventHandler(this.grid_MouseDown);
      ((ISupportInitialize)(this.grid)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

  }

  /// <summary>
  /// Passed to the worker as its argument and returned through e.Result; CurrentRow is used only in
  /// RunWorkerCompleted, on the UI side.
  /// </summary>
  public class WorkerthreadLogStartObject
  {
    public PathToWatchRecord_New pathToWatchRecord;
    public DataGridViewRow CurrentRow;
  }

  /// <summary>
  /// Carries the percentage of files handled, in the range 0 to 100, as the UserState of
  /// ReportProgress.
  /// </summary>
  public class WorkerthreadLogProgress
  {
    public decimal Progress;
  }
}
