namespace ShareWatcher.LiveFileWatch
{
    /// <summary>
    /// Hidden-string lookup: the text table is not part of the source, so a key gives back the key
    /// itself as its text.
    /// </summary>
    public static class LocaleDB
    {
        public static string Get(int Key)
        {
            return Key.ToString();
        }
    }
}
