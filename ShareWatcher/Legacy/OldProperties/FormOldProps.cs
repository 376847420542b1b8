/*
 * Shows a dialog listing old setting values, one list line per LogInfo call, and lets the user
 * save the whole list as a text file in a folder they pick. On load the cancel button's caption is
 * replaced with the localized close text from Properties.Settings.MyGet.
 */
using System;
using System.Windows.Forms;

using System.IO;
using FenriVo.Messaging;
using Microsoft.WindowsAPICodePack.Dialogs;

namespace ShareWatcher.Legacy.OldProperties
{
    public partial class FormOldProps : FormBaseDialog
    {
        public FormOldProps()
        {
            InitializeComponent();
        }

        private void FormOldProps_Load(object sender, EventArgs e)
        {
            btCancel.Text = Properties.Settings.MyGet("btClose");
        }

        /// <summary>
        /// Appends a newline after every item, so the text ends with a newline; an empty list gives
        /// an empty string.
        /// </summary>
        private string GetTextFromListBox()
        {
            string buf = "";
            foreach (object item in listBox1.Items)
            {
                buf += item.ToString() + Environment.NewLine;
            }

            return buf;
        }
        
        public void LogInfo(string info)
        {
            listBox1.Items.Add(info);
        }
        
        /// <summary>
        /// Writes to ShareWatcher_OldPropData.txt in the chosen folder, replacing any file of that
        /// name. Cancelling the picker writes nothing, and any exception is shown as an error
        /// message rather than thrown.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                using (var dialog = new CommonOpenFileDialog())
                {
                    dialog.IsFolderPicker = true; // for folders
                    if (dialog.ShowDialog() == CommonFileDialogResult.Ok)
                    {
                        File.WriteAllText(Path.Combine(dialog.FileName, "ShareWatcher_OldPropData.txt"), GetTextFromListBox());
                    }
                }
            }
            catch (Exception exp)
            {
                StaticMessages.Messages.Error(Properties.Settings.MyGet("SaveToFile"), exp.Message);
                
            }
        }
    }
}
