/*
 * Equality for hashed collections: PK must match exactly, while file, computer and user names
 * match ignoring case, unlike MySharesLogRow.Equals, which ignores PK.
 */
using System;
using System.Collections.Generic;

public class MySharesLogRowComparer : IEqualityComparer<ShareWatcher.MySharesLogRow>
{
    public bool Equals(ShareWatcher.MySharesLogRow x, ShareWatcher.MySharesLogRow y)
    {
        return (x.PK == y.PK) &&
            (x.Filename.ToLower() == y.Filename.ToLower()) &&
            (x.ShareComputerName.ToLower() == y.ShareComputerName.ToLower()) &&
            (x.Username.ToLower() == y.Username.ToLower());
    }

    /// <summary>
    /// Combines the same four fields, lower-cased as in Equals, so equal rows hash alike.
    /// </summary>
    public int GetHashCode(ShareWatcher.MySharesLogRow obj)
    {
        int hash = 17;
        hash = (hash * 23) + obj.PK.GetHashCode();
        hash = (hash * 23) + (obj.Filename.ToLower() ?? "").GetHashCode();
        hash = (hash * 23) + (obj.ShareComputerName.ToLower() ?? "").GetHashCode();
        hash = (hash * 23) + (obj.Username.ToLower() ?? "").GetHashCode();
        return hash;
    }
}
