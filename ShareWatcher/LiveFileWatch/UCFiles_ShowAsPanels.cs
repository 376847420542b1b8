/*
 * A user control that shows live file activity for one event type in two stacked panes: a folders
 * view on top and a log below, split by a draggable splitter. Prep creates a PathWatcher for the
 * chosen type, hands it to both child views, routes its status messages to a bottom info label,
 * restores the top pane height saved for that type, then raises a static event. Moving the
 * splitter writes the height back to that type's setting, and Dispose unhooks and disposes the
 * watcher.
 */
using ShareWatcher.Common;
using System;
using System.Windows.Forms;

namespace ShareWatcher.LiveFileWatch
{
	public class UCFiles_ShowAsPanels : UserControl
	{
		/// <summary>
		/// Signature of the static event: subscribers receive each new watcher together with its
		/// event type once an instance finishes Prep.
		/// </summary>
		public delegate void dLiveEvents_Prepped(PathWatcher pathWatcher, PathWatcherForLiveType pathWatcherForLiveType);

		private delegate void UpdateInfoLabelDelegate(string text, bool visible);

		private PathWatcher PathWatcher;

		public LiveFile_Application liveFile_Application;

		/// <summary>
		/// Set in Prep and used by restoreSplitter and Splitter1_SplitterMoved to choose which
		/// saved height setting to read or write.
		/// </summary>
		private PathWatcherForLiveType PathWatcherForLiveType;

		private Label lblInfo;

		private System.ComponentModel.IContainer components;

		private Panel panel2;

		private Panel panel4;

		private Splitter splitter1;

		private Panel panel3;

		private ToolTip toolTip1;

		private readonly UCFiles_Folders UCFiles_LiveView = new UCFiles_Folders();

		private readonly UCFiles_Log UCFiles_Log = new UCFiles_Log();

		/// <summary>
		/// Handler for the watcher's StatusStripUpdated, which may be raised off the UI thread.
		/// </summary>
		private void UpdateInfoLabel(string text, bool visible)
		{
			// Off the UI thread the method calls itself again through a blocking Invoke, then
			// returns so the label is set only once, on the right thread.
			if (lblInfo.InvokeRequired)
			{
				lblInfo.Invoke(new UpdateInfoLabelDelegate(UpdateInfoLabel), new object[2] { text, visible });
				return;
			}
			// A null text keeps the current text while visibility still applies, so (null, false)
			// hides the label without clearing it.
			lblInfo.Text = text ?? lblInfo.Text;
			lblInfo.Visible = visible;
		}

		/// <summary>
		/// panel3 is docked to the top with the splitter beneath it, so setting its height moves
		/// the splitter. Its MinimumSize and MaximumSize clamp the stored value: a saved 400 shows
		/// as 300. A type without a case keeps the designer height of 115.
		/// </summary>
		private void restoreSplitter()
		{
			switch (PathWatcherForLiveType)
			{
				case PathWatcherForLiveType.FilesCreated:
					panel3.Height = ShareWatcher.Common.Properties.Settings.Default.NewFilesFolderPanelHeight_Live;
					break;
				case PathWatcherForLiveType.FilesDeleted:
					panel3.Height = ShareWatcher.Common.Properties.Settings.Default.DelFilesFolderPanelHeight_Live;
					break;
				case PathWatcherForLiveType.FilesAccessed:
					panel3.Height = ShareWatcher.Common.Properties.Settings.Default.AccessedFilesFolderPanelHeight_Live;
					break;
				case PathWatcherForLiveType.FilesAttributesChanged:
					panel3.Height = ShareWatcher.Common.Properties.Settings.Default.AttrChangedFolderPanelHeight_Live;
					break;
				case PathWatcherForLiveType.FilesWritten:
					panel3.Height = ShareWatcher.Common.Properties.Settings.Default.EditedFilesFolderPanelHeight_Live;
					break;
				case PathWatcherForLiveType.FilesRenamed:
					panel3.Height = ShareWatcher.Common.Properties.Settings.Default.RenamedFilesFolderPanelHeight_Live;
					break;
				case PathWatcherForLiveType.SecurityChanged:
					panel3.Height = ShareWatcher.Common.Properties.Settings.Default.SecurityChangedFolderPanelHeight_Live;
					break;
				case PathWatcherForLiveType.SizeChanged:
					panel3.Height = ShareWatcher.Common.Properties.Settings.Default.SizeChangedFolderPanelHeight_Live;
					break;
			}
		}

		/// <summary>
		/// Each case writes the same setting restoreSplitter reads for that type and saves at once,
		/// on every splitter move.
		/// </summary>
		private void Splitter1_SplitterMoved(object sender, SplitterEventArgs e)
		{
			switch (PathWatcherForLiveType)
			{
				case PathWatcherForLiveType.FilesCreated:
					ShareWatcher.Common.Properties.Settings.Default.NewFilesFolderPanelHeight_Live = panel3.Height;
					ShareWatcher.Common.Properties.Settings.Default.Save();
					break;
				case PathWatcherForLiveType.FilesDeleted:
					ShareWatcher.Common.Properties.Settings.Default.DelFilesFolderPanelHeight_Live = panel3.Height;
					ShareWatcher.Common.Properties.Settings.Default.Save();
					break;
				case PathWatcherForLiveType.FilesAccessed:
					ShareWatcher.Common.Properties.Settings.Default.AccessedFilesFolderPanelHeight_Live = panel3.Height;
					ShareWatcher.Common.Properties.Settings.Default.Save();
					break;
				case PathWatcherForLiveType.FilesAttributesChanged:
					ShareWatcher.Common.Properties.Settings.Default.AttrChangedFolderPanelHeight_Live = panel3.Height;
					ShareWatcher.Common.Properties.Settings.Default.Save();
					break;
				case PathWatcherForLiveType.FilesWritten:
					ShareWatcher.Common.Properties.Settings.Default.EditedFilesFolderPanelHeight_Live = panel3.Height;
					ShareWatcher.Common.Properties.Settings.Default.Save();
					break;
				case PathWatcherForLiveType.FilesRenamed:
					ShareWatcher.Common.Properties.Settings.Default.RenamedFilesFolderPanelHeight_Live = panel3.Height;
					ShareWatcher.Common.Properties.Settings.Default.Save();
					break;
				case PathWatcherForLiveType.SecurityChanged:
					ShareWatcher.Common.Properties.Settings.Default.SecurityChangedFolderPanelHeight_Live = panel3.Height;
					ShareWatcher.Common.Properties.Settings.Default.Save();
					break;
				case PathWatcherForLiveType.SizeChanged:
					ShareWatcher.Common.Properties.Settings.Default.SizeChangedFolderPanelHeight_Live = panel3.Height;
					ShareWatcher.Common.Properties.Settings.Default.Save();
					break;
			}
		}

		/// <summary>
		/// Static, so it is shared by every instance, and handlers stay attached to the class
		/// rather than to one control.
		/// </summary>
		public static event dLiveEvents_Prepped LiveEvents_Prepped;

		/// <summary>
		/// Raised synchronously; the null check skips the call when nothing is subscribed.
		/// </summary>
		public static void LiveEvents_Prepped_Set(PathWatcher pathWatcher, PathWatcherForLiveType pathWatcherForLiveType)
		{
			if(LiveEvents_Prepped != null)
            {
				LiveEvents_Prepped(pathWatcher, pathWatcherForLiveType);
			}
			
		}

		public UCFiles_ShowAsPanels()
		{
			InitializeComponent();
			// The child views can only be added here, after InitializeComponent has created the
			// panels that host them.
			panel3.Controls.Add(UCFiles_LiveView);
			UCFiles_LiveView.BringToFront();
			panel4.Controls.Add(UCFiles_Log);
			UCFiles_Log.BringToFront();
		}

		/// <summary>
		/// Wires the page as UCFiles_ShowAsTabs.Prep does: one watcher shared by the folders pane on
		/// top and the log below. Must run once, before Dispose.
		/// </summary>
		public void Prep(LiveFile_Application liveFile_Application, PathWatcherForLiveType pathWatcherForLiveType, IgnoreRows ignoreList)
		{
			this.liveFile_Application = liveFile_Application;
			PathWatcherForLiveType = pathWatcherForLiveType;
			PathWatcher = new PathWatcher(pathWatcherForLiveType, ignoreList);
			// Subscribing before the children are prepped lets any status raised during their
			// setup reach the label.
			PathWatcher.StatusStripUpdated += UpdateInfoLabel;
			UCFiles_LiveView.Prep(liveFile_Application, PathWatcher);
			UCFiles_Log.Prep(liveFile_Application, PathWatcher, eUCLogMode.WatchForNewFiles);
			// Must follow the assignment of PathWatcherForLiveType, because restoreSplitter
			// switches on it.
			restoreSplitter();
			// Raised last, so subscribers get a watcher that both panes already use.
			LiveEvents_Prepped_Set(PathWatcher, pathWatcherForLiveType);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				(components as System.IDisposable).Dispose();
			}
			// Unsubscribing before disposal stops callbacks into the label after the watcher is
			// torn down.
			PathWatcher.StatusStripUpdated -= UpdateInfoLabel;
			PathWatcher.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// WinForms docks children in reverse order of addition. In panel2, panel3 takes the top
		/// first, the splitter sits beneath it, and panel4 fills the rest. lblInfo docks at the
		/// bottom before panel2 fills the space left over.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			toolTip1 = new System.Windows.Forms.ToolTip(components);
			panel2 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.panel3 = new System.Windows.Forms.Panel();
			this.lblInfo = new System.Windows.Forms.Label();
			panel2.SuspendLayout();
			base.SuspendLayout();
			panel2.Controls.Add(this.panel4);
			panel2.Controls.Add(this.splitter1);
			panel2.Controls.Add(this.panel3);
			panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			panel2.Location = new System.Drawing.Point(0, 0);
			panel2.Name = "panel2";
			panel2.Size = new System.Drawing.Size(1441, 903);
			panel2.TabIndex = 1;
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new System.Drawing.Point(0, 118);
			this.panel4.MinimumSize = new System.Drawing.Size(0, 100);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(1441, 785);
			this.panel4.TabIndex = 2;
			this.splitter1.Cursor = System.Windows.Forms.Cursors.HSplit;
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter1.Location = new System.Drawing.Point(0, 115);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(1441, 3);
			this.splitter1.TabIndex = 1;
			this.splitter1.TabStop = false;
			this.splitter1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(Splitter1_SplitterMoved);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.MaximumSize = new System.Drawing.Size(0, 300);
			this.panel3.MinimumSize = new System.Drawing.Size(0, 100);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(1441, 115);
			this.panel3.TabIndex = 0;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.lblInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Visible = false;
			base.Controls.Add(panel2);
			base.Controls.Add(this.lblInfo);
			base.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			base.Name = "UCFiles_ShowAsPanels";
			base.Size = new System.Drawing.Size(1441, 903);
			panel2.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
