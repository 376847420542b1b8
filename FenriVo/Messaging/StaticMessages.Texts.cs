/*
 * Keeps user-facing texts and internal error texts as constants, grouped into nested classes of
 * the partial StaticMessages class.
 */
namespace FenriVo.Messaging
{
    public static partial class StaticMessages
    {
        /// <summary>
        /// Texts shown to the user by the screens.
        /// </summary>
        public static class Interface
        {
            public const string errorNoHostEntered = "No FTP host was entered.";
            public const string errorNoWatchFolderEntered = "No folder to watch was entered.";
            /// <summary>
            /// These two texts state a limit of one Quick Move action and one sound action per
            /// watched folder.
            /// </summary>
            public const string errorOnlyOneQuickMoveActionPerWatchedFolder = "Only one Quick Move action can be added to a watched folder.";
            public const string errorOnlyOneSoundActionPerWatchedFolder = "Only one sound action can be added to a watched folder.";
            /// <summary>
            /// Licence texts for features limited to Pro users.
            /// </summary>
            public const string folderToWatchLicense = "Actions on a watched folder are only available for Pro users.";
            public const string ftpEditLicense = "Watching FTP folders is only available for Pro users.";
            public const string pathWasPreviouslyAdded = "This folder is already being watched.";
            /// <summary>
            /// Worded as a question, for a yes/no prompt.
            /// </summary>
            public const string questionDeleteSelectedAction = "Delete the selected action?";
        }

        /// <summary>
        /// Texts for errors that only a fault in the program can cause.
        /// </summary>
        public static class InternalErrors
        {
            public const string errorInvalidActionType = "Invalid action type.";
            /// <summary>
            /// Ends with "to " and a trailing space, so it reads as the start of a sentence that
            /// expects a name after it.
            /// </summary>
            public const string errorInvalidParameterPassed = "Invalid parameter passed to ";
            public const string errorSaving = "Error while saving.";
        }
    }
}
