using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Tests
{
    /// <summary>A stand-in program from stubs/, started under mono and stopped on Dispose.</summary>
    public class Stub : IDisposable
    {
        private readonly Process Process;

        public Stub(string Exe, string Arguments, string ReadyLine)
        {
            Process = System.Diagnostics.Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Exe) + "\" " + Arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            string line;
            while ((line = Process.StandardOutput.ReadLine()) != null && !line.StartsWith(ReadyLine))
            {
            }
            if (line == null)
            {
                throw new InvalidOperationException(Exe + " did not start");
            }
        }

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static string TempDir()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "t" + Guid.NewGuid().ToString("N"))).FullName;
        }

        public void Dispose()
        {
            Process.Kill();
            Process.WaitForExit();
        }
    }
}
