// Stand-in for the external QuickMove program (CL_ShareWatcher_QuickMove.exe) that ShareWatcher's QuickMove
// action starts with one argument, "folder<Tab>file": it moves nothing; it appends the request it was given,
// one line per start, to the file named by SHAREWATCHER_QUICKMOVE_LOG, or else to
// CL_ShareWatcher_QuickMove.log beside itself.
using System;
using System.IO;

namespace QuickMove
{
    static class Program
    {
        static void Main(string[] args)
        {
            string log = Environment.GetEnvironmentVariable("SHAREWATCHER_QUICKMOVE_LOG");
            if (string.IsNullOrEmpty(log))
            {
                log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CL_ShareWatcher_QuickMove.log");
            }
            // Mono appends without O_APPEND, so starts that run at once take turns through a lock file.
            for (int tries = 1; ; tries++)
            {
                try
                {
                    using (new FileStream(log + ".lock", FileMode.CreateNew, FileAccess.Write, FileShare.None, 1, FileOptions.DeleteOnClose))
                    {
                        File.AppendAllText(log, string.Join(" ", args) + Environment.NewLine);
                        return;
                    }
                }
                catch (IOException) when (tries < 1000)
                {
                    System.Threading.Thread.Sleep(10);
                }
            }
        }
    }
}
