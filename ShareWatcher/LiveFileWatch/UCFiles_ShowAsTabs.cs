/*
 * Hosts the folder-setup and results controls on two tabs and shows a status strip for path-check
 * progress. The constructor places both child controls on their pages; Prep then builds the one
 * PathWatcher both share and routes its progress messages to WriteStatus. Dispose depends on Prep
 * having run, since it unsubscribes from pathWatcher without a null check.
 */
using ShareWatcher.CommonClasses;
using System.ComponentModel;
using System.Drawing;
using ShareWatcher.Common;
using System.Windows.Forms;

namespace ShareWatcher.LiveFileWatch
{
   /// <summary>
   /// Hosts the folders tab and the results tab. It owns the PathWatcher and passes it to both
   /// child controls.
   /// </summary>
   public class UCFiles_ShowAsTabs : UCBase
   {
      /// <summary>
      /// Its signature matches WriteStatus, so Invoke can call WriteStatus again with the same
      /// arguments on the UI thread.
      /// </summary>
      private delegate void WriteStatusDelegate(string str, bool NowVisible);

      private PathWatcher pathWatcher;

      /// <summary>
      /// Both child controls are created with the field initialisers, so the constructor can put
      /// them on their tab pages before Prep gives them a watcher.
      /// </summary>
      private UCFiles_Folders ucFoldersSetup = new UCFiles_Folders();
      private UCFiles_Log ucLoggedResults = new UCFiles_Log();

      public LiveFile_Application liveFile_Application;

      private IContainer components;
      private TabControl tabControl1;
      private TabPage tpPathsToWatch;
      private TabPage tpDataInformationSets;
      private StatusStrip statusStrip1;
      private ToolStripStatusLabel toolStripStatusLabel1;

      public UCFiles_ShowAsTabs()
      {
         InitializeComponent();
         tpPathsToWatch.Controls.Add(ucFoldersSetup);  //need this for docking
         ucFoldersSetup.BringToFront();//need this for docking
         tpDataInformationSets.Controls.Add(this.ucLoggedResults);  //need this for docking
         ucLoggedResults.BringToFront();//need this for docking
      }

      /// <summary>
      /// Creates the PathWatcher; calling it twice would leave the first one subscribed. Must run
      /// before Dispose.
      /// </summary>
      public void Prep(LiveFile_Application liveFile_Application, PathWatcherForLiveType pathWatcherForLiveType, IgnoreRows ignoreList)
      {
         this.liveFile_Application = liveFile_Application;

         pathWatcher = new PathWatcher(pathWatcherForLiveType, ignoreList);
         // Dispose removes a new delegate of the same shape, which works because delegate equality
         // compares the target and the method.
         pathWatcher.StatusStripFolders_Files_WriteToLabelPathCheckProgress_Written += new AppAction.dStatusStripLabel(WriteStatus);

         this.ucFoldersSetup.Prep(liveFile_Application, pathWatcher);
         this.ucLoggedResults.Prep(liveFile_Application, pathWatcher, eUCLogMode.WatchForNewFiles);
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         // The handler is removed before pathWatcher is disposed, so pathWatcher no longer calls
         // into this control.
         pathWatcher.StatusStripFolders_Files_WriteToLabelPathCheckProgress_Written -= new AppAction.dStatusStripLabel(WriteStatus);

         pathWatcher.Dispose();

         base.Dispose(disposing);
      }

      /// <summary>
      /// Progress is written from watcher threads, so the call is marshalled onto the UI thread. A
      /// null text keeps the current label and still changes visibility.
      /// </summary>
      private void WriteStatus(string str, bool NowVisible)
      {
         if (this.statusStrip1.InvokeRequired)
         {
            // Invoke is synchronous, so the watcher thread that reported progress waits until the
            // label has been updated.
            this.statusStrip1.Invoke(new WriteStatusDelegate(WriteStatus), str, NowVisible);
         }
         else
         {
            toolStripStatusLabel1.Text = str == null ? toolStripStatusLabel1.Text : str;

            // The grid's wait loop sends an empty text with false once a wait ends, which hides
            // the strip again.
            this.statusStrip1.Visible = NowVisible;
         }
      }

      private void InitializeComponent()
      {
         this.tabControl1 = new TabControl();
         this.tpPathsToWatch = new TabPage();
         this.tpDataInformationSets = new TabPage();
         this.statusStrip1 = new StatusStrip();
         this.toolStripStatusLabel1 = new ToolStripStatusLabel();
         this.tabControl1.SuspendLayout();
         this.statusStrip1.SuspendLayout();
         this.SuspendLayout();
         // 
         // tabControl1
         // 
         this.tabControl1.Controls.Add(this.tpPathsToWatch);
         this.tabControl1.Controls.Add(this.tpDataInformationSets);
         this.tabControl1.Dock = DockStyle.Fill;
         this.tabControl1.Location = new Point(0, 0);
         this.tabControl1.Name = "tabControl1";
         this.tabControl1.SelectedIndex = 0;
         this.tabControl1.Size = new Size(1019, 577);
         this.tabControl1.TabIndex = 0;
         // 
         // tpPathsToWatch
         // 
         this.tpPathsToWatch.Location = new Point(4, 22);
         this.tpPathsToWatch.Name = "tpPathsToWatch";
         this.tpPathsToWatch.Padding = new Padding(3);
         this.tpPathsToWatch.Size = new Size(1011, 551);
         this.tpPathsToWatch.TabIndex = 0;
         this.tpPathsToWatch.Text = "Paths To Watch";
         this.tpPathsToWatch.UseVisualStyleBackColor = true;
         // 
         // tpDataInformationSets
         // 
         this.tpDataInformationSets.Location = new Point(4, 22);
         this.tpDataInformationSets.Name = "tpDataInformationSets";
         this.tpDataInformationSets.Padding = new Padding(3);
         this.tpDataInformationSets.Size = new Size(1011, 551);
         this.tpDataInformationSets.TabIndex = 1;
         this.tpDataInformationSets.Text = "Results";
         this.tpDataInformationSets.UseVisualStyleBackColor = true;
         // 
         // statusStrip1
         // 
         this.statusStrip1.BackColor = Color.DarkGray;
         this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel1});
         this.statusStrip1.Location = new Point(0, 555);
         this.statusStrip1.Name = "statusStrip1";
         this.statusStrip1.Size = new Size(1019, 22);
         this.statusStrip1.SizingGrip = false;
         this.statusStrip1.TabIndex = 32;
         this.statusStrip1.Text = "statusStrip1";
         this.statusStrip1.Visible = false;
         // 
         // toolStripStatusLabel1
         // 
         this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
         this.toolStripStatusLabel1.Size = new Size(0, 17);
         // 
         // UCFiles_ShowAsTabs
         // 
         this.AutoScaleDimensions = new SizeF(6F, 13F);
         this.Controls.Add(this.statusStrip1);
         this.Controls.Add(this.tabControl1);
         this.Name = "UCFiles_ShowAsTabs";
         this.Size = new Size(1019, 577);
         this.tabControl1.ResumeLayout(false);
         this.statusStrip1.ResumeLayout(false);
         this.statusStrip1.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();
      }
   }

   public enum ePathCheckType
   {
      OnlineOnly
   }
}
