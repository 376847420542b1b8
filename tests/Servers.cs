using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ShareWatcher.Tests
{
    /// <summary>
    /// Real servers on 127.0.0.1 for the tests: Debian's pyftpdlib for FTP, Python's smtpd
    /// debugging server for e-mail (it prints every message it receives).
    /// </summary>
    sealed class Server : IDisposable
    {
        public readonly int Port;
        readonly Process process;
        readonly StringBuilder output = new StringBuilder();

        Server(string arguments)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            process = new Process();
            process.StartInfo = new ProcessStartInfo("/usr/bin/python3", string.Format(arguments, Port))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            process.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            process.ErrorDataReceived += (s, e) => { };
            process.Start();
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", Port))
                        return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new Exception("server did not start: " + arguments);
        }

        /// <summary>
        /// An FTP server on folder, anonymous (writable) or for one user.
        /// </summary>
        public static Server Ftp(string folder, string user = null, string password = null)
        {
            string login = user == null ? "" : " -u " + user + " -P " + password;
            return new Server("-m pyftpdlib -i 127.0.0.1 -p {0} -w -d \"" + folder + "\"" + login);
        }

        public static Server Smtp()
        {
            return new Server("-u -m smtpd -n -c DebuggingServer 127.0.0.1:{0}");
        }

        /// <summary>
        /// What the server printed: for the SMTP server, the messages it received.
        /// </summary>
        public string Output
        {
            get { lock (output) return output.ToString(); }
        }

        public void Dispose()
        {
            try { process.Kill(); } catch (InvalidOperationException) { }
            process.WaitForExit();
            process.Dispose();
        }
    }
}
