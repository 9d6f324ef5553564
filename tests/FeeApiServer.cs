/*
 * Gives a test class its own FeeApi process. It picks a port the OS reports as free, starts
 * FeeApi.exe under mono with that port, and waits until a TCP connect succeeds. It then stores the
 * host in the cache entry the client reads. Dispose kills the process when the class's tests are
 * done.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Web;
using System.Web.Caching;

namespace FeeProgram.Tests
{
    /// <summary>Starts stubs/FeeApi on a free port for a test class and points the client's ApiHost at it.</summary>
    public class FeeApiServer : IDisposable
    {
        private readonly Process process;

        public string Host { get; }

        public FeeApiServer()
        {
            // Port 0 makes the OS pick a free port, which is read back and released so the child
            // process can bind it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Host = "127.0.0.1:" + port;
            var exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../stubs/FeeApi/bin/Debug/FeeApi.exe"));
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + port) { UseShellExecute = false, RedirectStandardOutput = true });
            // Reading the redirected output keeps the child from stalling on a full stdout pipe.
            process.OutputDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            // This allows up to 100 attempts 100 ms apart, about 10 seconds. If none connects, the
            // loop ends without an error and the first API call fails.
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            HttpRuntime.Cache.Insert("ApiHost", Host, null, Cache.NoAbsoluteExpiration, Cache.NoSlidingExpiration);
        }

        public void Dispose()
        {
            process.Kill();
            process.Dispose();
        }
    }
}
