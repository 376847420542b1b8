/*
 * Shared updater settings: a 2048-byte download and upload buffer size, and a 10-second network
 * timeout.
 */
namespace FenriVo.Updater
{
    public static class Constants
    {
        public static int DownloadBufferSize = 2048;
        public static int UploadBufferSize = 2048;
        /// <summary>
        /// Time in milleseconds
        /// </summary>
        public static int InternetTimeOutDelay_MilliSec = 10000;
    }
}
