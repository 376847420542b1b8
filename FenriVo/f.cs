/// <summary>
/// The library's hidden-string lookup (number to text). Its table is not part of this source,
/// so the key itself is given back as the text.
/// </summary>
internal static class f
{
    internal static string a(int key)
    {
        return key.ToString();
    }
}
