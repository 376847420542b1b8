/*
 * Shows file accesses on a read-only three-column grid, newest first, and lets the user turn the
 * focused row into a skip-list entry. The parent calls PrepForLive or PrepForLog. PrepForLive
 * subscribes to the AppAction feed and clear events and keeps the context menu back until rows
 * arrive. PrepForLog never attaches a menu. Feed events may come from other threads, so
 * WriteToGrid and ClearGrid move onto the grid's thread with Invoke. Menu actions check the
 * license, read the focused row back through GridRowToClass, open an add/edit dialog and add the
 * result to the shared IgnoreRows list. After that they raise a settings-change notification.
 * Dispose detaches the static AppAction handlers.
 */
using System;
using System.Windows.Forms;
using ShareWatcher.CommonClasses;
using Dalvador.Controls;
using ShareWatcher.Common;
using Extensions;
using static FenriVo.Messaging.StaticMessages;
using ShareWatcher.Properties;
using Alphaleonis.Win32.Filesystem;
using MeldaRel.External;
using Action = Dalvador.Controls.Action;
namespace ShareWatcher
{
    /// <summary>
    /// Class relating to a grid used on several UC's.  One
    /// UCBase class with an instance of this class.
    /// </summary>
    public class UCMyShares_Grid : UCBase
    {        
        /// <summary>
        /// Skip list shared with the parent control; assigned only by PrepForLive, so it is null
        /// until then.
        /// </summary>
        IgnoreRows _IgnoreList;  
        // ## Context Menus
        ContextMenuStrip _MyContextMenu;
        private System.ComponentModel.IContainer _components;
        private ActionListProviderBasic _ActionListProviderBasic;
        private Action _ActionSkipFolder;
        private Action _ActionManageList;
        private Action _ActionSkipFile;
        private Action _ActionLookupInEverything;
        private ContextMenuStrip cxListMgmt;
        private ToolStripMenuItem tsListMgmt;
        private ContextMenuStrip cxTransferFile;
        private ToolStripMenuItem tsLookupInEverything;
        private ToolStripMenuItem tsSkipFile;
        private ToolStripMenuItem tsSkipFolder;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem tsManageList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        // delegate for cross-threading
        private delegate void xInvokeClearGrid();  
        /// <summary>
        /// Both signatures match ClearGrid and WriteToGrid, so each method can re-invoke itself on
        /// the grid's thread.
        /// </summary>
        private delegate void xInvokeWriteToGrid(MySharesLogRow row);

        /// <summary>
        /// ctor
        /// </summary>       
        public UCMyShares_Grid()
            : base()
        {
            // Builds the grid with cxTransferFile already attached; PrepForLive or PrepForLog must
            // run afterwards, because each calls UpdateUI(false) and removes that menu until a row
            // is written.
            InitializeComponent();
        }

        /// <summary>
        /// Called by the parent ctrl who knows what to do b/c 
        /// its different for log and live
        /// </summary>       
        public void PrepForLive(IgnoreRows ignoreList)
        {
            // Stores the list used by AddToSkipList, then subscribes WriteToGrid and ClearGrid to
            // the live-feed events.
            _IgnoreList = ignoreList;
            // Event notification          
            AppAction.LiveFeeds_MyShares_FileAccessed +=
                new AppAction.dMySharesAccessed(WriteToGrid);
            AppAction.LiveFeeds_MyShares_ClearGridRequested +=
                new MethodInvoker(ClearGrid);
            // Context Menus        
            _MyContextMenu = cxTransferFile;
            // Start with no menu; the first WriteToGrid attaches _MyContextMenu.
            UpdateUI(false);
        }

        /// <summary>
        /// Called by the parent ctrl who knows what to do b/c 
        /// its different for log and live
        /// </summary>        
        public void PrepForLog()
        {
            // With no menu chosen, both UpdateUI(false) and any later UpdateUI(true) leave the
            // grid without a context menu.
            _MyContextMenu = null;
            UpdateUI(false);
        }

        /// <summary>
        /// This is only called on close...overridden method
        /// </summary>        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (_components != null))
                _components.Dispose();
            // onload above: which knows what to do b/c
            // its different for log and live
            AppAction.LiveFeeds_MyShares_FileAccessed -=
                new AppAction.dMySharesAccessed(WriteToGrid);
            // Removing a freshly created delegate works because delegate equality compares target
            // and method. Without these removals, the static events would keep this control
            // reachable and keep calling it after disposal.
            AppAction.LiveFeeds_MyShares_ClearGridRequested -=
                new MethodInvoker(ClearGrid);
            base.Dispose(disposing);
        }

        /// <summary>
        /// This can be called from different threads...just synchs it
        /// </summary>        
        public void ClearGrid()
        {
            // Thread-safety
            if (grid.InvokeRequired)
            {
                // Invoke blocks the calling thread until the UI thread has run ClearGrid, which
                // then takes the else branch.
                grid.Invoke(new xInvokeClearGrid(ClearGrid));
            }
            else
            {
                grid.Rows.Clear();
                // An empty grid has no row to skip, so the menu is removed.
                UpdateUI(false);
            }
        }

        /// <summary>
        /// Because of cross-thread invoking we use a flag which
        /// is set by the Demux event...gets back to the program
        /// log when the operation ends...and updates the UI for us                
        /// </summary>
        void UpdateUI(bool HasFeed)
        {
            // The menu appears only when HasFeed is true and PrepForLive chose a menu.
            grid.ContextMenuStrip = (HasFeed)? _MyContextMenu : null;
        }

        /// <summary>
        /// Conv from Gird Cells to main class for CRUD
        /// </summary>
        /// <param name="rowindex"></param>        
        public MySharesLogRow GridRowToClass(int rowindex)
        {
            MySharesLogRow oRow = new MySharesLogRow();
            // A null cell value makes ToString throw here.
            oRow.Username = grid.Rows[rowindex].Cells[Column2.Name].Value.ToString();
            oRow.Filename = grid.Rows[rowindex].Cells[Column3.Name].Value.ToString();
            // The date cell holds the string made by DateTime.ToString in WriteToGrid, and
            // Convert.ToDateTime parses it back with the current culture, so fractional seconds do
            // not survive the round trip.
            oRow.PK = Convert.ToDateTime(grid.Rows[rowindex].Cells[Column1.Name].Value);
            return oRow;
        }

        // Conv from class back to Gird for edit
        public void ClassToGridRow(MySharesLogRow F)
        {
            // Writes into whichever row FocusedIndex reports, not a row tied to F. The date goes
            // in as a DateTime, not the string that WriteToGrid stores.
            grid.Rows[grid.FocusedIndex()].Cells[Column3.Name].Value = F.Filename;
            grid.Rows[grid.FocusedIndex()].Cells[Column2.Name].Value = F.Username;
            grid.Rows[grid.FocusedIndex()].Cells[Column1.Name].Value = F.PK;
        }

        /// <summary>
        /// Called async by m/core class...what it does back from filewatcher
        /// </summary>        
        public void WriteToGrid(MySharesLogRow row)
        {
            // Thread-safety
            if (grid.InvokeRequired)
            {
                // Wraps row in an object array for Invoke, which calls WriteToGrid again on the UI
                // thread and waits for it to finish.
                grid.Invoke(new xInvokeWriteToGrid(WriteToGrid), new object[] { row });
            }
            else
            {
                // Inserting at index 0 keeps the newest access at the top; the values fill Column1
                // (date), Column2 (user) and Column3 (file) in that order.
                grid.Rows.Insert(0, row.PK.ToString(), row.Username, row.Filename);                
                UpdateUI(true);
            }
        }

        #region buttonActions

        // Event handlers and control states for the public context menus
        private void cxTransferFile_SkipFile(object sender, EventArgs e)
        {
            AddToSkipList(IgnoreListAddEditMode.SkipFile);
        }

        private void cxTransferFile_SkipFolder(object sender, EventArgs e)
        {
            AddToSkipList(IgnoreListAddEditMode.SkipFolder);
        }

        private void AddToSkipList(IgnoreListAddEditMode SkipMode)
        {
            // Custom: the form disables this form if the license has gone away
            if (CLLicense.GonePro(MeldaRel.Unsafe.eProduct.ShareWatcher) == false)
            {
                // When GonePro returns false, the user gets the upgrade prompt and nothing is read
                // from the grid or added.
                CLLicense l = new CLLicense(MeldaRel.Unsafe.eProduct.ShareWatcher);
                l.ShowGoProNoGo(Settings.Default.ProdName + "s skip list");
                return;
            }
            // Reads the focused row; the menu is attached only after a row has been written, so a
            // row exists when this runs from that menu.
            MySharesLogRow grRow = GridRowToClass(grid.FocusedIndex());
            string grFile = grRow.Filename;

            IgnoreRow F = new IgnoreRow();
            // PK is the time the skip entry is created, not the access time shown in the grid.
            F.PK = DateTime.Now;
            // The Everything mode matches neither case, so FileOrFolder stays unset when the
            // dialog opens.
            switch (SkipMode)
            {
                case IgnoreListAddEditMode.SkipFile:
                    F.FileOrFolder = F.OriginalFileOrFolder = grFile;
                    break;
                case IgnoreListAddEditMode.SkipFolder:
                    // Folder mode keeps only the parent path, e.g. C:\Share\docs\a.txt gives
                    // C:\Share\docs.
                    F.FileOrFolder = F.OriginalFileOrFolder = Path.GetDirectoryName(grFile);
                    break;
            }
            using (FormIgnoreList_AddEdit F2 = new FormIgnoreList_AddEdit(SkipMode, F))
            {
                if (F2.ShowDialog() == DialogResult.OK)
                {
                    // F is the same object handed to the dialog, so any changes the dialog made to
                    // it are what gets added; nothing is added unless the result is OK.
                    RowResult R = _IgnoreList.AddRow(F, true, false);
                    if (R.Success == true)
                    {
                        // Only a successful add raises the settings-change notification; a failure
                        // shows R.Response instead.
                        AppAction.Notify_SettingsChange();
                    }
                    else
                    {
                        Messages.Info_OK("Could not add the row to the grid", R.Response);
                    }
                }
            }
        }

        private void cxTransferFile_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With no rows there is no focused row for AddToSkipList to read, so both skip actions
            // are disabled; Manage List stays enabled.
            if (grid.Rows.Count == 0)
            {
                _ActionSkipFolder.Enabled = false;
                _ActionSkipFile.Enabled = false;
                return;
            }
            _ActionSkipFolder.Enabled = true;
            _ActionSkipFile.Enabled = true;
        }

        /// <summary>
        /// Custom: Going to have a list and block entries
        /// Just using a pop-up menu is more contained than "switches"
        /// 
        /// If user chooses to "manage the list", a pop-up form will
        /// allow the "full" list to be edited as a table rather
        /// than having to press "delete" or "+" each time
        /// </summary>        
        public void ManageList()
        {
            // Custom: the form disables this form if the license has gone away
            if (CLLicense.GonePro(MeldaRel.Unsafe.eProduct.ShareWatcher) == false)
            {
                CLLicense l = new CLLicense(MeldaRel.Unsafe.eProduct.ShareWatcher);
                l.ShowGoProNoGo(Settings.Default.ProdName + "s skip list");
                return;
            }
            using (FormIgnoreList F = new FormIgnoreList(SWModule.MyShares, _IgnoreList))
            {
                F.ShowDialog();
                // Raised after the dialog closes, whatever its result, since the form was given
                // the shared list itself.
                AppAction.Notify_SettingsChange();
            }
        }
        private void cxTransferFile_ManageList(object sender, EventArgs e)
        {
            ManageList();
        }

        #endregion

        private void cxTransferFile_LookupInEverything(object sender, EventArgs e)
        {
            // Goes through the same license check, focused-row read and add/edit dialog as the
            // skip actions, with Everything mode.
            AddToSkipList(IgnoreListAddEditMode.Everything);
            // Is a little bit confusing, the actual "add" happens in the
            // called form...but resolved it with legacy programming
        }
        #region Designer
        // #####################################################
        // #####################################################
        // #####################################################
        // A) FORM PROPERTIES 

        /// <summary>
        /// Added all this as public...what is returned is
        /// handled by the callers...some callers are events, some aren't
        /// </summary>
        public DataGridView grid;

        // #####################################################
        // #####################################################
        // #####################################################
        // E) DESIGNER METHODS        

        #region Designer        

        private void InitializeComponent()
        {
            _components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            _ActionListProviderBasic = new ActionListProviderBasic(_components);
            _ActionSkipFolder = new Action();
            _ActionManageList = new Action();
            _ActionSkipFile = new Action();
            _ActionLookupInEverything = new Action();
            this.tsListMgmt = new System.Windows.Forms.ToolStripMenuItem();
            this.cxListMgmt = new System.Windows.Forms.ContextMenuStrip(this._components);
            this.tsSkipFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSkipFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsLookupInEverything = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsManageList = new System.Windows.Forms.ToolStripMenuItem();
            this.cxTransferFile = new System.Windows.Forms.ContextMenuStrip(this._components);
            this.grid = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(_ActionListProviderBasic)).BeginInit();
            this.cxListMgmt.SuspendLayout();
            this.cxTransferFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _ActionListProviderBasic
            // 
            _ActionListProviderBasic.Actions.AddRange(new Dalvador.Controls.Action[] {
            _ActionSkipFolder,
            _ActionSkipFile,
            _ActionManageList,
            _ActionLookupInEverything});
            // 
            // _ActionSkipFolder
            // 
            _ActionSkipFolder.Text = "Skip Folder";
            _ActionSkipFolder.Execute += new System.EventHandler(this.cxTransferFile_SkipFolder);
            // 
            // _ActionManageList
            // 
            _ActionManageList.Text = "Manage List";
            _ActionManageList.Execute += new System.EventHandler(this.cxTransferFile_ManageList);
            // 
            // _ActionSkipFile
            // 
            _ActionSkipFile.Text = "Skip File";
            _ActionSkipFile.Execute += new System.EventHandler(this.cxTransferFile_SkipFile);
            // 
            // _ActionLookupInEverything
            // 
            _ActionLookupInEverything.Text = "Everything (Voidtools)";
            _ActionLookupInEverything.Execute += new System.EventHandler(this.cxTransferFile_LookupInEverything);
            // 
            // tsListMgmt
            // 
            this._ActionListProviderBasic.SetAction(this.tsListMgmt, null);
            this.tsListMgmt.DropDown = this.cxListMgmt;
            this.tsListMgmt.ForeColor = System.Drawing.Color.Gainsboro;
            this.tsListMgmt.Name = "tsListMgmt";
            this.tsListMgmt.Size = new System.Drawing.Size(104, 22);
            this.tsListMgmt.Text = "Manage Skip List";
            // 
            // cxListMgmt
            // 
            this.cxListMgmt.BackColor = System.Drawing.Color.Gray;
            this.cxListMgmt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsSkipFile,
            this.tsSkipFolder,
            this.tsLookupInEverything,
            this.toolStripSeparator1,
            this.tsManageList});
            this.cxListMgmt.Name = "contextMenu";
            this.cxListMgmt.OwnerItem = this.tsListMgmt;
            this.cxListMgmt.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.cxListMgmt.ShowImageMargin = false;
            this.cxListMgmt.Size = new System.Drawing.Size(150, 98);
            // 
            // tsSkipFile
            // 
            this._ActionListProviderBasic.SetAction(this.tsSkipFile, this._ActionSkipFile);
            this.tsSkipFile.ForeColor = System.Drawing.Color.Gainsboro;
            this.tsSkipFile.Name = "tsSkipFile";
            this.tsSkipFile.Size = new System.Drawing.Size(149, 22);
            this.tsSkipFile.Text = "Skip File";
            // 
            // tsSkipFolder
            // 
            this._ActionListProviderBasic.SetAction(this.tsSkipFolder, this._ActionSkipFolder);
            this.tsSkipFolder.ForeColor = System.Drawing.Color.Gainsboro;
            this.tsSkipFolder.Name = "tsSkipFolder";
            this.tsSkipFolder.Size = new System.Drawing.Size(149, 22);
            this.tsSkipFolder.Text = "Skip Folder";
            // 
            // tsLookupInEverything
            // 
            this._ActionListProviderBasic.SetAction(this.tsLookupInEverything, this._ActionLookupInEverything);
            this.tsLookupInEverything.ForeColor = System.Drawing.Color.Gainsboro;
            this.tsLookupInEverything.Name = "tsLookupInEverything";
            this.tsLookupInEverything.Size = new System.Drawing.Size(149, 22);
            this.tsLookupInEverything.Text = "Everything (Voidtools)";
            // 
            // toolStripSeparator1
            // 
            this._ActionListProviderBasic.SetAction(this.toolStripSeparator1, null);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(146, 6);
            // 
            // tsManageList
            // 
            this._ActionListProviderBasic.SetAction(this.tsManageList, this._ActionManageList);
            this.tsManageList.ForeColor = System.Drawing.Color.Gainsboro;
            this.tsManageList.Name = "tsManageList";
            this.tsManageList.Size = new System.Drawing.Size(149, 22);
            this.tsManageList.Text = "Manage List";
            // 
            // cxTransferFile
            // 
            this.cxTransferFile.BackColor = System.Drawing.Color.Gray;
            this.cxTransferFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsListMgmt});
            this.cxTransferFile.Name = "contextMenu";
            this.cxTransferFile.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.cxTransferFile.ShowImageMargin = false;
            this.cxTransferFile.Size = new System.Drawing.Size(105, 26);
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.grid.ContextMenuStrip = this.cxTransferFile;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle12;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(1019, 539);
            this.grid.TabIndex = 8;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.FillWeight = 15F;
            this.Column1.HeaderText = "Accessed Date";
            this.Column1.MinimumWidth = 150;
            this.Column1.Name = "ColumnAccessedDate";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.FillWeight = 20F;
            this.Column2.HeaderText = "Username";
            this.Column2.MinimumWidth = 200;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.FillWeight = 65F;
            this.Column3.HeaderText = "Filename";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // UCMyShares_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.grid);
            this.Name = "UCMyShares_Grid";
            this.Size = new System.Drawing.Size(1019, 539);
            ((System.ComponentModel.ISupportInitialize)(_ActionListProviderBasic)).EndInit();
            this.cxListMgmt.ResumeLayout(false);
            this.cxTransferFile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
