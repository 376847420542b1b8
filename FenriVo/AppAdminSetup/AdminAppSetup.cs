using System;
using Extensions;
using FenriVo.CommonClasses;
using FenriVo.Messaging;
using MeldaRel.Unsafe;

namespace FenriVo.AppAdminSetup
{
    /// <summary>
    /// Sets up a product's shared data location: its folder in the machine-wide application data folder
    /// (AppGlobals.AppDataPath), which needs a user who may write there. Runs quietly on the first start,
    /// and from the settings page, where it shows the folder.
    /// </summary>
    public class AdminAppSetup
    {
        public void Launch(bool FirstRun, eProduct Product)
        {
            try
            {
                string Folder = AppGlobals.AppDataPath(DataFolderName(Product));
                if (!FirstRun)
                    StaticMessages.Messages.Info_OK("The shared data location is set up.", Folder);
            }
            catch (Exception ex)
            {
                StaticMessages.Messages.Error("The shared data location could not be set up. Please run the setup as an administrator.", ex.Message);
            }
        }

        /// <summary>
        /// ShareWatcher's live pages keep their data in ShareWatcher's folder.
        /// </summary>
        static string DataFolderName(eProduct Product)
        {
            switch (Product)
            {
                case eProduct.LiveFileWatch:
                case eProduct.NewFilesWatch:
                case eProduct.FilesWatched:
                case eProduct.DeletedFileWatch:
                case eProduct.ShareWatcherCmdLine:
                    return eProduct.ShareWatcher.ProductName();
                default:
                    return Product.ProductName();
            }
        }
    }
}
