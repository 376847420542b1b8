/*
 * Builds folder paths for the application: a per-product data folder under the machine-wide
 * application data folder, created on demand, and a program folder under Program Files named by
 * CompanyName and the product.
 */
using System;
using System.IO;

namespace FenriVo.CommonClasses
{
    /// <summary>
    /// This class builds the paths to the application's data and program folders.
    /// </summary>
  
    public static class AppGlobals
    {

        #region Public Consts
        public static string CompanyName = @"FenriVo";
        #endregion

        #region Methods
        public static string AppDataPath()
        {
            // Uses the product name that the running Windows Forms application takes from its
            // assembly attributes.
            return AppDataPath(System.Windows.Forms.Application.ProductName);
        }

        public static string AppDataPath(string ProductName)
        {
            return AppDataPathNoNet(ProductName); 
        }


        static string AppDataPathNoNet(string ProductName)
        {
            String AppSupportDataPath;

            AppSupportDataPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\" +  ProductName;

            // Asking for the path also creates the folder, so later file writes there do not fail
            // for a missing directory.
            if (!Directory.Exists(AppSupportDataPath))
            {
                Directory.CreateDirectory(AppSupportDataPath);
            }

            return AppSupportDataPath;
        }

        public static string AppProgramFilesPath(string ProductName)
        {
            // On a 64-bit system the x86 Program Files folder is used, giving that
            // folder\FenriVo\ProductName with the default CompanyName.
            if (System.Environment.Is64BitOperatingSystem == false)
            {
               return System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles) + @"\" + CompanyName + @"\" + ProductName;
                
            }
            else
            {
                return System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFilesX86) + @"\" + CompanyName + @"\" + ProductName;
            }

        }

        #endregion
    }
}
