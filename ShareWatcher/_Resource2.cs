namespace ShareWatcher
{
    /// <summary>
    /// Numbers as text for the preset choices of the settings screen, as a string resource class gives them.
    /// </summary>
    internal static class _Resource2
    {
        internal static string Num5
        {
            get { return "5"; }
        }

        internal static string Num10
        {
            get { return "10"; }
        }

        internal static string Num30
        {
            get { return "30"; }
        }

        internal static string Num60
        {
            get { return "60"; }
        }

        internal static string Num120
        {
            get { return "120"; }
        }
    }
}
