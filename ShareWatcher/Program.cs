using System;
using FenriVo.CommonClasses;

namespace ShareWatcher
{
    static class Program
    {
        /// <summary>
        /// The start: one ShareWatcher per user session, its main window run by AppStartup.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            new AppStartup(new ShareWatcher.Main()).Run(args);
        }
    }
}
