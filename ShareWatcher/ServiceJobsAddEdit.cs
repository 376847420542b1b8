/*
 * Fixed texts for the sound action screen, each a read-only static property that returns the same
 * literal on every call. Some are pieces that surround a number: PromptFor_NewConInterval_10 ends
 * with a space and PromptFor_NewConInterval_20 begins with one. Joined around 3, they read "Played
 * during the same execution cycle, after 3 time(s)".
 */
namespace ShareWatcher
{
    /// <summary>
    /// Texts of the sound action screen, as a string resource class gives them.
    /// </summary>
    internal static class ServiceJobsAddEdit
    {
        internal static string PromptFor_BatchUse
        {
            get { return "Playing a sound once per batch is only available for Pro users."; }
        }

        internal static string PromptFor_BrowseFile
        {
            get { return "The sound file could not be chosen."; }
        }

        internal static string PromptFor_Description
        {
            get { return "The action summary could not be made."; }
        }

        internal static string PromptFor_ForResponse
        {
            get { return "Played once at the end of every execution cycle of that rule set"; }
        }

        internal static string PromptFor_MustBeGreaterthan0
        {
            get { return "Must be greater than 0"; }
        }

        internal static string PromptFor_MustCorrectCustomStatus
        {
            get { return "Required"; }
        }

        internal static string PromptFor_NewConInterval_10
        {
            get { return "Played during the same execution cycle, after "; }
        }

        internal static string PromptFor_NewConInterval_20
        {
            get { return " time(s)"; }
        }

        internal static string PromptFor_PlayBURLWaitForStatus
        {
            get { return "Play a sound after each batch"; }
        }

        /// <summary>
        /// Followed by a count and PromptFor_TimesWithInterval, this reads "Play a sound after 5
        /// time(s)".
        /// </summary>
        internal static string PromptFor_RepeatPlayBURL
        {
            get { return "Play a sound after "; }
        }

        internal static string PromptFor_TimesWithInterval
        {
            get { return " time(s)"; }
        }

        internal static string PromptFor_URLtoPlay
        {
            get { return "Sound: "; }
        }
    }
}
