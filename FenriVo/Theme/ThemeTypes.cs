namespace FenriVo.Theme
{
    /// <summary>
    /// Numbered as LHSTheme.SetTheme takes them: 0 Blue, 1 Gray.
    /// </summary>
    public enum ThemeTypes
    {
        Blue,
        Gray
    }
}
