/*
 * Six action kinds numbered 0 to 5, so Email is the default value.
 */
namespace ShareWatcher
{
    public enum ActionType
    {
        Email = 0,
        Event,
        Sound,
        QuickMove,
        CustomCommand,
        NoActionType
    }
}
