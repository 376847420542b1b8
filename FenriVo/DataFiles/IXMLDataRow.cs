namespace FenriVo.DataFiles
{
    /// <summary>
    /// A row of an XMLDataTable; T is the row class itself. The table finds rows by their primary
    /// key given as text.
    /// </summary>
    public interface IXMLDataRow<T>
    {
        /// <summary>
        /// True when the row's primary key, as text, equals Value.
        /// </summary>
        bool PKMatch(string Value);
    }
}
