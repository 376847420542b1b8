/*
 * Help topics named for logs, log viewers, rules, settings, automation and watched folders, with
 * Default as zero.
 */
namespace QuickMove.Help
{
    public enum HelpSection
    {
        Default,
        FileMoveLog,
        FileMoveLogViewer,
        AppLog,
        AppLogViewer,
        Rules,
        EditingRules,
        AddingRules,
        SubFolderRules,
        Settings,
        Automation,
        Automation_Log,
        Automation_LogViewer,
        Folders_To_Watch_QM
    }
}
