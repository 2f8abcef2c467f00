/*
 * Starts a server program as a child process and blocks until its loopback port accepts a TCP
 * connection, then kills it and waits for it to end on Dispose. The static helpers give such a
 * server a port the operating system chose and a new empty temporary folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Tests
{
    /// <summary>A stand-in server from stubs/, started and waited for until its port takes connections, stopped on Dispose.</summary>
    public class Stub : IDisposable
    {
        public static readonly string BinDir = AppDomain.CurrentDomain.BaseDirectory;
        public static readonly string RepoDir = Path.GetFullPath(Path.Combine(BinDir, "../../../.."));
        private readonly Process Process;

        public Stub(string FileName, string Arguments, int Port)
        {
            Process = Process.Start(new ProcessStartInfo(FileName, Arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // Reading both redirected streams in the background keeps the child from stalling on a
            // full output pipe.
            Process.BeginOutputReadLine();
            Process.BeginErrorReadLine();
            // The port is tried up to 101 times, 200 ms apart, so for roughly 20 seconds. After
            // the last try the filter no longer matches and the SocketException leaves the
            // constructor.
            for (int i = 0; ; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", Port))
                    {
                        return;
                    }
                }
                catch (SocketException) when (i < 100)
                {
                    Thread.Sleep(200);
                }
            }
        }

        /// <summary>A program of this folder run under mono.</summary>
        public static Stub Mono(string Exe, string Arguments, int Port)
        {
            // The executable path is quoted so a space in BinDir survives, while Arguments is
            // passed on unchanged.
            return new Stub("mono", "\"" + Path.Combine(BinDir, Exe) + "\" " + Arguments, Port);
        }

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Port 0 lets the operating system pick an unused port, which is read back here before
            // the listener stops.
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static string TempDir()
        {
            // The "N" format gives 32 hex digits without hyphens, so each call makes a new folder.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "t" + Guid.NewGuid().ToString("N"))).FullName;
        }

        public void Dispose()
        {
            Process.Kill();
            Process.WaitForExit();
        }
    }
}
