/*
 * Creates an empty folder under the system temp path with a random name, so each test gets its own
 * files.
 */
using System.IO;

namespace ShareWatcher.Tests
{
    static class TempFolder
    {
        public static string Create()
        {
            string folder = Path.Combine(Path.GetTempPath(), "swtest_" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
