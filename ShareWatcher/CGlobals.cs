/*
 * Holds process-wide shared state: a counter of new files found and one shared Encryption
 * instance.
 */
using FenriVo.Security; using FenriVo.CommonClasses;

namespace ShareWatcher
{
    public static class CGlobals
    {
        public static int CountOfNewFilesFound;
        public static Encryption GeneralEncryption = new Encryption("GENERAL_ENCRYPTION_KEY_PLACEHOLDER"); //must NEVER be changed
    }
}
