/*
 * Starts WebStandIn.Program serving a folder on a free loopback port and returns its base URL. Url
 * is set once for the whole test process, from the sample folder next to the test binaries.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Zenlerix.Tests
{
    /// <summary>
    /// Starts the web stand-in in this process, on a free port.
    /// </summary>
    internal static class StandIn
    {
        public static readonly string Sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample");

        public static readonly string Url = Start(Sample);

        public static string Start(string folder)
        {
            int port = FreePort();
            WebStandIn.Program.Start(port, folder);
            return "http://localhost:" + port;
        }

        public static int FreePort()
        {
            // Port 0 makes the system pick an unused port. The listener is stopped again at once,
            // so the returned port is unbound when the caller uses it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }
}
