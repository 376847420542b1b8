/*
 * Holds export helpers: the path of the root HTML template, and a holder for the header labels of
 * an Excel export.
 */
using System;
using System.Windows.Forms;
using Alphaleonis.Win32.Filesystem;

namespace FenriVo.Exporting
{
    public static class CLExport
    {
        #region GetHTMLRootTemplate
        private static string GetHTMLRootTemplate()
        {
            // The path is resolved against the process's current directory, so it changes whenever
            // the working directory changes.
            return Environment.CurrentDirectory + @"\HTMLTemplates\root.htm";
        }
        #endregion
        #region Excel
        /// <summary>
        /// access: CLExport.Excel.&lt;&gt;
        /// </summary>
        public static class Excel
        {
            #region Header
            public class Header
            {
                public Label Label1;
                public Label Label2;
                /// <summary>
                /// Both labels are created here, so neither field starts out null.
                /// </summary>
                public Header()
                {
                    this.Label1 = new Label();
                    this.Label2 = new Label();
                }
            }
            #endregion
        }
        #endregion

    }
}
