/*
 * Help and hint support. CLHelp opens help for a control as soon as it is constructed. CLHint
 * records the hints the user has hidden in the persisted application setting HintsToNotShow, and
 * saves each change to that list immediately.
 */
using System;
using System.Windows.Forms;
using static FenriVo.Messaging.StaticMessages;
using FenriVo.CommonClasses;


namespace FenriVo.HelpSystems
{
    #region HelpItem Class
    public class CLHelp : IDisposable
    {
        private HelpProvider HelpNamespace;

        /// <summary>
        /// Showing help is a side effect of construction, and a failure is shown to the user as an
        /// error message instead of being thrown.
        /// </summary>
        public CLHelp(Control Control,string HelpNamespace)
        {
            try
            {
                this.HelpNamespace = new HelpProvider();
                this.HelpNamespace.HelpNamespace = HelpNamespace;
                Help.ShowHelp(Control, this.HelpNamespace.HelpNamespace);
            }
            catch (Exception excep)
            {
                ShortMessages.Error(CommonClasses.Environment.GetFenriVo(), excep.Message);
            }
        }
        public void Dispose()
        {
            this.HelpNamespace.Dispose();
        }            
    }
    #endregion
    #region Hint System
    public class CLHint : IDisposable
    {
        public void Dispose()
        {
        }
        #region Reset
        /// <summary>
        /// Clears the hidden list only when the user answers Yes, after which every hint can show
        /// again.
        /// </summary>
        public void ResetHiddenHints()
        {
            if (ShortMessages.Info_YesNo("Are you sure that you want to go back to the not docoumented hints?") == DialogResult.Yes)
            {
                CommonClasses.Properties.Settings.Default.HintsToNotShow.Clear();
                CommonClasses.Properties.Settings.Default.Save();
            }
        }
        public void HideHint(string HintName)
        {
            CommonClasses.Properties.Settings.Default.HintsToNotShow.Add(HintName);
            CommonClasses.Properties.Settings.Default.Save();
        }
        /// <summary>
        /// A hint is suppressed only if its name exactly matches a string stored by HideHint.
        /// </summary>
        public bool CanShowHint(string HintName)
        {
            if (CommonClasses.Properties.Settings.Default.HintsToNotShow.Contains(HintName))
            {
                return false;
            }
            return true;
        }
        #endregion
    }
    #endregion
}
