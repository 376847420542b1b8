/*
 * Maps the polled new-files module and the shares module to their data, log and CSV export file
 * names and folders, all under the application data folder for ShareWatcher. GetDataFile and
 * GetLogDataFile combine the matching folder and name lookups. Any module these lookups don't
 * handle shows an error and returns null.
 */
using FenriVo.CommonClasses;
using FenriVo.Messaging;
using System.IO;

namespace ShareWatcher.Common
{
    public static class SWDataFiles
    {
        /// <summary>
        /// Must stay above DataFilesLocation: static field initializers run in textual order, so
        /// reordering them would pass null to AppDataPath.
        /// </summary>
        public static string DataHostingApplication = "ShareWatcher";
        /// <summary>
        /// Computed once when the type initializes; later changes to DataHostingApplication don't
        /// update it, though the other methods call AppDataPath afresh each time.
        /// </summary>
        public static string DataFilesLocation       = AppGlobals.AppDataPath(DataHostingApplication);

        public static void OpenDataFilesLocation ()
        {
            Globals.OpenFileLocation( DataFilesLocation );
        }

        public static string GetDataFile ( SWModule SWModule )
        {
            return Path.Combine( GetDataFilePath(SWModule), GetDataFilename(SWModule));
        }

        public static string GetDataFilename ( SWModule SWModule )
        {            
            switch ( SWModule )
            {

                // MyShares is refused, so GetDataFile(MyShares) gets a null name and Path.Combine
                // throws.
                case SWModule.MyShares:
                    StaticMessages.ShortMessages.Error("You can not use this method for myshares data. The myshares data uses full (absolute path) to the data file");
                    return null;

                case SWModule.NewFiles_Polled:
                    return "Data.xml";

                default:
                    StaticMessages.ShortMessages.Error("Programming error: unrecognized SWModul type");
                    return null;
            }
        }

        public static string GetDataFilePath ( SWModule SWModule )
        {            
            switch ( SWModule )
            {

                case SWModule.MyShares:
                case SWModule.NewFiles_Polled:
                case SWModule.All:
                    return AppGlobals.AppDataPath( DataHostingApplication );

                // The live modules are listed only to fall into the error branch; their folders
                // come from LFDataFiles.
                case SWModule.NewFiles_Live:
                case SWModule.DelFiles_Live:
                default:
                    StaticMessages.ShortMessages.Error("Programming error: unrecognized SWModul type");
                    return null;
            }
        }


        #region Logs

        public static string GetLogDataFile ( SWModule SWModule )
        {
            return Path.Combine( GetLogDataFilePath(SWModule), GetLogDataFilename(SWModule));
        }

        public static string GetLogDataFilename ( SWModule SWModule )
        {            
            switch ( SWModule )
            {

                // Both modules use Data.xml; their log files stay apart through the SharesLog and
                // NewfilesZLog subfolders.
                case SWModule.MyShares:
                    return "Data.xml";

                case SWModule.NewFiles_Polled:
                    return "Data.xml";

                default:
                    StaticMessages.ShortMessages.Error("Programming error: unrecognized SWModul type");
                    return null;
            }
        }

        public static string GetLogDataFilePath ( SWModule SWModule )
        {            
            switch ( SWModule )
            {

                case SWModule.NewFiles_Polled:
                    return AppGlobals.AppDataPath( DataHostingApplication ) + @"\NewfilesZLog";

                case SWModule.MyShares:
                    return AppGlobals.AppDataPath( DataHostingApplication ) + @"\SharesLog";

                // All has a log folder but no log filename in GetLogDataFilename, so only this
                // folder lookup accepts it.
                case SWModule.All:
                    return AppGlobals.AppDataPath( DataHostingApplication ) + @"\Log";

                default:
                    StaticMessages.ShortMessages.Error("Programming error: unrecognized SWModul type");
                    return null;
            }
        }
        #endregion
        
        /// <summary>
        /// The export names differ by module even though both log files are named Data.xml.
        /// </summary>
        public static string GetDataFilenameForExport(SWModule SWModule)
        {
            switch (SWModule)
            {

                case SWModule.NewFiles_Polled:
                    return "Data.csv";

                case SWModule.MyShares:
                    return "Shares.csv";

                default:
                    StaticMessages.ShortMessages.Error("Programming error: unrecognized SWModul type");
                    return null;
            }
        }
 

    }
}
