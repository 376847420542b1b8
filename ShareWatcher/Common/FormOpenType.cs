using MeldaRel.External;
using ShareWatcher.Common;
using System.Security.Principal;




namespace ShareWatcher.Common
{
    /// <summary>
    /// Add is zero, so an unset value opens the form for adding.
    /// </summary>
    public enum FormOpenType
    {
        Add = 0,
        Edit,
        Copy,
        // Other names the forms use: a new record, a copy of an existing one.
        AddNew = Add,
        AddExisting = Copy,
        Clone = Copy
    }
}
