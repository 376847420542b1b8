/*
 * Shows copy/move log entries by hosting a UCFiles_Log control, filled to the window, in view
 * mode. The two-argument constructor builds the controls, calls Prep with the application and path
 * watcher, then LoadLogData, and finally sets the icon. The parameterless constructor only builds
 * the controls, shows a message naming the required constructor and exits the process.
 */
using ShareWatcher;
using ShareWatcher.Common;
using ShareWatcher.LiveFileWatch;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LiveFileWatch
{
    public class FormLogViewer : FormBase
    {
        public FormLogViewer()
        {
            // Environment.Exit ends the whole process, not just this form.
            this.InitializeComponent(); MessageBox.Show($"{nameof(FormLogViewer)} must be called with constructor: this({nameof(LiveFile_Application)} {nameof(LiveFile_Application)})"); System.Environment.Exit(0);
        }

        public FormLogViewer(LiveFile_Application liveFile_Application, PathWatcher pathWatcher)
        {
            this.InitializeComponent();
            mcUCFiles_Log.Prep(liveFile_Application, pathWatcher, eUCLogMode.View);
            mcUCFiles_Log.LoadLogData();
            SetIcon(liveFile_Application);
        }
        /// <summary>
        /// Only QuickMove gets a custom icon; LiveFileCopy and any other value keep the form's
        /// default icon.
        /// </summary>
        private void SetIcon(LiveFile_Application liveFile_Application)
        {
            switch (liveFile_Application)
            {
                case LiveFile_Application.LiveFileCopy:
                    break;
                case LiveFile_Application.QuickMove:
                    this.Icon = ShareWatcher.Common.Properties.Resources.QuickMove;break;
                default:
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.mcUCFiles_Log = new ShareWatcher.LiveFileWatch.UCFiles_Log();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // uCFiles_Log
            // 
            this.mcUCFiles_Log.BackColor = System.Drawing.Color.Transparent;
            this.mcUCFiles_Log.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mcUCFiles_Log.Location = new System.Drawing.Point(0, 0);
            this.mcUCFiles_Log.Name = "uCFiles_Log";
            this.mcUCFiles_Log.Size = new System.Drawing.Size(924, 491);
            this.mcUCFiles_Log.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(330, 140);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FormLogViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(924, 491);
            this.Controls.Add(this.mcUCFiles_Log);
            this.Controls.Add(this.btnCancel);
            this.Name = "FormLogViewer";
            this.Text = "Copy/Move Logs";
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Nothing in this code assigns components, so Dispose only reaches base.Dispose.
        /// </summary>
        private IContainer components=null;
        private UCFiles_Log mcUCFiles_Log;
        private Button btnCancel;
    }
}
