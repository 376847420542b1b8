/*
 * Builds a start page of four links stacked down the left edge: three show counts and one opens
 * the shares log. The constructor lays out the links, writes their starting counts and wires each
 * click to an AppAction menu request. Prep then subscribes the three count displays to AppAction's
 * change events, and Dispose removes those handlers again. Every count update goes through
 * SetText, which moves the write onto the control's own thread when it arrives from another one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ShareWatcher.CommonClasses;
using ShareWatcher.Common;

namespace ShareWatcher
{
    /// <summary>
    /// The start page: what the program counts (files accessed on my shares, new files found,
    /// deleted files) as AppAction announces it, each a link to its page.
    /// </summary>
    public class UCDashboard : UCBase
    {
        private LinkLabel linkFilesAccessed = new LinkLabel();
        private LinkLabel linkNewFiles = new LinkLabel();
        private LinkLabel linkDelFiles = new LinkLabel();
        private LinkLabel linkMySharesLog = new LinkLabel();

        public UCDashboard()
        {
            BackColor = Color.White;
            int top = 20;
            // Each link sits 30 pixels below the one before it, starting at 20, so in the array's
            // order their tops are 20, 50, 80 and 110.
            foreach (LinkLabel link in new LinkLabel[] { linkFilesAccessed, linkNewFiles, linkDelFiles, linkMySharesLog })
            {
                link.AutoSize = true;
                link.Location = new Point(20, top);
                top += 30;
                Controls.Add(link);
            }
            linkMySharesLog.Text = "Log of the files accessed on my shares";
            // The access count starts at 0, while the new and deleted counts are read from the
            // current global totals, so those two show the totals already found before any change
            // event arrives.
            ShowFilesAccessed(0);
            ShowNewFiles(CGlobals.CountOfNewFilesFound);
            ShowDelFiles(Globals.CountOfDelFilesFound);

            linkFilesAccessed.LinkClicked += (s, e) => AppAction.Menu_MySharesLive_Request();
            linkNewFiles.LinkClicked += (s, e) => AppAction.Menu_NewFilesFromDashboard_Request();
            linkDelFiles.LinkClicked += (s, e) => AppAction.Menu_DelFiles_Request();
            linkMySharesLog.LinkClicked += (s, e) => AppAction.Menu_MySharesLog_Request();
        }

        public void Prep()
        {
            // Runs separately from the constructor, and until it is called the three counts keep
            // their starting values.
            AppAction.FilesAccessedCountDeclared += ShowFilesAccessed;
            AppAction.CountOfNewFilesFoundChanged += ShowNewFiles;
            AppAction.CountOfDelFilesFoundChanged += ShowDelFiles;
        }

        protected override void Dispose(bool disposing)
        {
            // Removing a handler that Prep never added leaves the event unchanged and throws
            // nothing.
            AppAction.FilesAccessedCountDeclared -= ShowFilesAccessed;
            AppAction.CountOfNewFilesFoundChanged -= ShowNewFiles;
            AppAction.CountOfDelFilesFoundChanged -= ShowDelFiles;
            base.Dispose(disposing);
        }

        private void ShowFilesAccessed(int Count)
        {
            SetText(linkFilesAccessed, "Files accessed on my shares: " + Count);
        }

        private void ShowNewFiles(int Count)
        {
            SetText(linkNewFiles, "New files found: " + Count);
        }

        private void ShowDelFiles(int Count)
        {
            SetText(linkDelFiles, "Deleted files: " + Count);
        }

        /// <summary>
        /// The counts are announced from the watchers' threads too.
        /// </summary>
        private void SetText(Control control, string Text)
        {
            // BeginInvoke queues the write and returns at once, so the announcing thread does not
            // wait for the UI; the new text appears once the control's thread processes the queued
            // call.
            if (control.InvokeRequired)
                control.BeginInvoke(new MethodInvoker(() => control.Text = Text));
            else
                control.Text = Text;
        }
    }
}
