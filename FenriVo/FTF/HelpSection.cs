/*
 * Help topics for folderising, with Default as the zero value.
 */
namespace FTF
{
    public enum HelpSection
    {
        Default,
        Folderising,
        Unfolderising
    }
}
