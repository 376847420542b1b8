/// <summary>
/// Hidden-string lookup: the text table is not part of the source, so each key gives back the key
/// itself as its text. In the global namespace, for the live pages and the global-namespace forms.
/// </summary>
public static class LocalizedStrings
{
    public static string Get(int Key)
    {
        return Key.ToString();
    }

    public static string GetString(int Key)
    {
        return Key.ToString();
    }

    public static string Translate(int Key)
    {
        return Key.ToString();
    }

    public static string LookupString(int Key)
    {
        return Key.ToString();
    }
}
