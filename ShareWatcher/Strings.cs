/*
 * Holds the fixed English texts that the screens and actions show: progress notes for the folder
 * check, confirmation questions, validation messages, e-mail subjects and label prefixes. Each one
 * is a read-only static property whose getter returns the same literal on every call, so nothing
 * has to be set up or loaded before a text is read.
 */
namespace ShareWatcher
{
    /// <summary>
    /// Texts of the screens and actions, as a string resource class gives them.
    /// </summary>
    internal static class Strings
    {
        /// <summary>
        /// The three Act_ texts end with an ellipsis and describe work still in progress, unlike
        /// the question and error texts below.
        /// </summary>
        internal static string Act_CancellingPathCheck
        {
            get { return "Cancelling the folder check..."; }
        }

        internal static string Act_RunningPathCheckWait
        {
            get { return "Searching the folders for new files, please wait..."; }
        }

        internal static string Act_VerifyingPathsAreOnline
        {
            get { return "Checking that the folders are online..."; }
        }

        internal static string Ask_DeleteFolderWatch
        {
            get { return "Stop watching the selected folder and delete it from the list?"; }
        }

        internal static string At_the_end_of_every_execution_cycle_of_that_rule_set
        {
            get { return "At the end of every execution cycle of that rule set"; }
        }

        /// <summary>
        /// CantBeBlank and Required are short forms with no subject and no closing period, while
        /// FileOrFolderNameCantBeBlank and PatternCantBeBlank are full sentences that name the
        /// field.
        /// </summary>
        internal static string CantBeBlank
        {
            get { return "Can't be blank"; }
        }

        internal static string EmailSubject_DelFiles
        {
            get { return "Deleted files found"; }
        }

        internal static string EmailSubject_NewFiles
        {
            get { return "New files found"; }
        }

        internal static string Error
        {
            get { return "Error"; }
        }

        internal static string FailedToOpenFileBrowserFrom
        {
            get { return "Failed to open the file browser."; }
        }

        internal static string FeatureIsAvailableInFull_NotPurchased
        {
            get { return "This feature is available in the full version only."; }
        }

        internal static string FileName
        {
            get { return "File name"; }
        }

        internal static string FileOrFolderNameCantBeBlank
        {
            get { return "The file or folder name can't be blank."; }
        }

        internal static string FolderName
        {
            get { return "Folder name"; }
        }

        /// <summary>
        /// The rule in this text excludes zero: 0 is not greater than 0, while 1 is.
        /// </summary>
        internal static string GreaterNull
        {
            get { return "Must be greater than 0"; }
        }

        internal static string IsntValidRegEx
        {
            get { return "Isn't a valid regular expression"; }
        }

        internal static string Oops
        {
            get { return "Oops, something went wrong."; }
        }

        internal static string PatternCantBeBlank
        {
            get { return "The pattern can't be blank."; }
        }

        internal static string ProblemWhileCheckingPaths
        {
            get { return "There was a problem while checking the folders."; }
        }

        /// <summary>
        /// Ends with a colon and a space, so a value appended directly after it, as Recipient +
        /// "a", reads "Recipient: a".
        /// </summary>
        internal static string Recipient
        {
            get { return "Recipient: "; }
        }

        internal static string Required
        {
            get { return "Required"; }
        }

        internal static string SaveDefaultSettings
        {
            get { return "Save these server settings as the defaults for new e-mail actions?"; }
        }

        /// <summary>
        /// Ends with a colon and a space in the same way as Recipient, so Subject + "x" reads
        /// "Subject: x".
        /// </summary>
        internal static string Subject
        {
            get { return "Subject: "; }
        }

        /// <summary>
        /// Returns a single tab character, not the word, so "a" + Tab + "b" gives the two texts
        /// separated by one tab.
        /// </summary>
        internal static string Tab
        {
            get { return "\t"; }
        }

        /// <summary>
        /// This text ends with "after " and _time_ begins with a space, so placing a count between
        /// them, as _During_the_same_execution_cycle_ + 3 + _time_, gives "During the same
        /// execution cycle, after 3 time(s)".
        /// </summary>
        internal static string _During_the_same_execution_cycle_
        {
            get { return "During the same execution cycle, after "; }
        }

        internal static string _time_
        {
            get { return " time(s)"; }
        }
    }
}
