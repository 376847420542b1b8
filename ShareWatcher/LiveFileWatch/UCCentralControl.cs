/*
 * Builds a control with two tab pages of buttons. The "Restore all Columns" button zeroes the
 * stored divider height of each of the eight live views in the shared application settings.
 */
using System;
using System.Windows.Forms;

namespace ShareWatcher.LiveFileWatch
{
	public class UCCentralControl : UserControl
	{
		private System.ComponentModel.IContainer components;

		private TabControl tc_Setup;

		private TabPage tp_Views;

		private Button btn_ClearLogFile;

		private TabControl tc_Left;

		private TabPage tp_Messages;

		private Button btn_CopyClipboard;

		private Button btn_Save2File;

		public UCCentralControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Sets every remembered divider height of the eight live views to 0; a view applies it
		/// only when its restoreSplitter runs, and panel3's MinimumSize keeps the top pane at least
		/// 100 pixels high.
		/// </summary>
		private void btn_ClearLogFile_Click(object sender, EventArgs e)
		{
			// No Save() call follows, so these zeros reach disk only through a later
			// Settings.Save(), such as the one a divider drag triggers, which writes every
			// setting.
			ShareWatcher.Common.Properties.Settings.Default.NewFilesFolderPanelHeight_Live = 0;
			ShareWatcher.Common.Properties.Settings.Default.DelFilesFolderPanelHeight_Live = 0;
			ShareWatcher.Common.Properties.Settings.Default.AccessedFilesFolderPanelHeight_Live = 0;
			ShareWatcher.Common.Properties.Settings.Default.AttrChangedFolderPanelHeight_Live = 0;
			ShareWatcher.Common.Properties.Settings.Default.EditedFilesFolderPanelHeight_Live = 0;
			ShareWatcher.Common.Properties.Settings.Default.RenamedFilesFolderPanelHeight_Live = 0;
			ShareWatcher.Common.Properties.Settings.Default.SecurityChangedFolderPanelHeight_Live = 0;
			ShareWatcher.Common.Properties.Settings.Default.SizeChangedFolderPanelHeight_Live = 0;
		}

		private void btn_CopyClipboard_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// components is null unless InitializeComponent creates a container, so the null check is
		/// required before disposing it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				(components as System.IDisposable).Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended while the controls are built and resumed at the end, so the controls
		/// lay out only once. components is never assigned here, so it stays null for Dispose.
		/// </summary>
		private void InitializeComponent()
		{
			tc_Setup = new System.Windows.Forms.TabControl();
			tp_Views = new System.Windows.Forms.TabPage();
			this.btn_Save2File = new System.Windows.Forms.Button();
			this.btn_ClearLogFile = new System.Windows.Forms.Button();
			this.tc_Left = new System.Windows.Forms.TabControl();
			this.tp_Messages = new System.Windows.Forms.TabPage();
			this.btn_CopyClipboard = new System.Windows.Forms.Button();
			tc_Setup.SuspendLayout();
			tp_Views.SuspendLayout();
			this.tc_Left.SuspendLayout();
			this.tp_Messages.SuspendLayout();
			base.SuspendLayout();
			tc_Setup.Controls.Add(tp_Views);
			tc_Setup.Location = new System.Drawing.Point(12, 14);
			tc_Setup.Margin = new System.Windows.Forms.Padding(2);
			tc_Setup.Name = "tc_Setup";
			tc_Setup.SelectedIndex = 0;
			tc_Setup.Size = new System.Drawing.Size(295, 205);
			tc_Setup.TabIndex = 1;
			tp_Views.Controls.Add(this.btn_Save2File);
			tp_Views.Controls.Add(this.btn_ClearLogFile);
			tp_Views.Location = new System.Drawing.Point(4, 22);
			tp_Views.Margin = new System.Windows.Forms.Padding(2);
			tp_Views.Name = "tp_Views";
			tp_Views.Padding = new System.Windows.Forms.Padding(2);
			tp_Views.Size = new System.Drawing.Size(287, 179);
			tp_Views.TabIndex = 0;
			tp_Views.Text = "Views";
			tp_Views.UseVisualStyleBackColor = true;
			this.btn_Save2File.Location = new System.Drawing.Point(20, 52);
			this.btn_Save2File.Margin = new System.Windows.Forms.Padding(2);
			this.btn_Save2File.Name = "btn_Save2File";
			this.btn_Save2File.Size = new System.Drawing.Size(222, 21);
			this.btn_Save2File.TabIndex = 3;
			this.btn_Save2File.Text = "Save Messages to Log-File";
			this.btn_Save2File.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_Save2File.UseVisualStyleBackColor = true;
			this.btn_Save2File.Click += new System.EventHandler(btn_CopyClipboard_Click);
			this.btn_ClearLogFile.Location = new System.Drawing.Point(20, 20);
			this.btn_ClearLogFile.Margin = new System.Windows.Forms.Padding(2);
			this.btn_ClearLogFile.Name = "btn_ClearLogFile";
			this.btn_ClearLogFile.Size = new System.Drawing.Size(123, 21);
			this.btn_ClearLogFile.TabIndex = 2;
			this.btn_ClearLogFile.Text = "Restore all Columns";
			this.btn_ClearLogFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_ClearLogFile.UseVisualStyleBackColor = true;
			this.btn_ClearLogFile.Click += new System.EventHandler(btn_ClearLogFile_Click);
			this.tc_Left.Controls.Add(this.tp_Messages);
			this.tc_Left.Location = new System.Drawing.Point(340, 19);
			this.tc_Left.Margin = new System.Windows.Forms.Padding(2);
			this.tc_Left.Name = "tc_Left";
			this.tc_Left.SelectedIndex = 0;
			this.tc_Left.Size = new System.Drawing.Size(251, 205);
			this.tc_Left.TabIndex = 2;
			this.tp_Messages.Controls.Add(this.btn_CopyClipboard);
			this.tp_Messages.Location = new System.Drawing.Point(4, 22);
			this.tp_Messages.Margin = new System.Windows.Forms.Padding(2);
			this.tp_Messages.Name = "tp_Messages";
			this.tp_Messages.Padding = new System.Windows.Forms.Padding(2);
			this.tp_Messages.Size = new System.Drawing.Size(243, 179);
			this.tp_Messages.TabIndex = 0;
			this.tp_Messages.Text = "Messages";
			this.tp_Messages.UseVisualStyleBackColor = true;
			this.btn_CopyClipboard.Location = new System.Drawing.Point(20, 20);
			this.btn_CopyClipboard.Margin = new System.Windows.Forms.Padding(2);
			this.btn_CopyClipboard.Name = "btn_CopyClipboard";
			this.btn_CopyClipboard.Size = new System.Drawing.Size(203, 21);
			this.btn_CopyClipboard.TabIndex = 2;
			this.btn_CopyClipboard.Text = "Copy Messages to Clipboard";
			this.btn_CopyClipboard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btn_CopyClipboard.UseVisualStyleBackColor = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.Controls.Add(this.tc_Left);
			base.Controls.Add(tc_Setup);
			base.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			base.Name = "UCCentralControl";
			base.Size = new System.Drawing.Size(1441, 986);
			tc_Setup.ResumeLayout(false);
			tp_Views.ResumeLayout(false);
			this.tc_Left.ResumeLayout(false);
			this.tp_Messages.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
