namespace FenriVo.CommonClasses
{
    /// <summary>
    /// Tells the folder searches running in the background to stop (true) or that they may run
    /// again (false).
    /// </summary>
    public static class EventProvider_ControllingWhichFoldersToSearch
    {
        public static event dStdBool PathSearchCancel_Requested;

        public static void Request_PathSearchCancel(bool cancel)
        {
            if (PathSearchCancel_Requested != null)
            {
                PathSearchCancel_Requested(cancel);
            }
        }
    }
}
