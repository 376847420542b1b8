/*
 * A list of live watch folder records, which Computers empties before each deletion request.
 */
using System.Collections.Generic;
using ShareWatcher.LiveFileWatch;


// ReSharper disable CheckNamespace

namespace ShareWatcher.Common
{
    public class ListOfFolders
    {
        public List<PathToWatchRecord_LiveFileWatch> Folders = new List<PathToWatchRecord_LiveFileWatch>();
    }
}
