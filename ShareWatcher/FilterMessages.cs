/// <summary>
/// Holds user-facing text warning that the filter is disabled.
/// </summary>
public static class FilterMessages
{
    public const string FilterDisabledWarning = "Please Note: The Filter is currently Disabled.";
}
