using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Solnozo.Tests
{
    /// <summary>
    /// The document site stand-in from stubs/, serving stubs/site on a free port, started once.
    /// </summary>
    static class Site
    {
        public const string Cookie = "session=signed-in";
        public static readonly string Root = FindRoot();
        public static readonly int Port = FreePort();
        /// <summary>
        /// Never read; initializing it starts the server. It must come after Root and Port, since
        /// static initializers run in textual order.
        /// </summary>
        static readonly HttpListener Listener = DocSite.Server.Start(Path.Combine(Root, "stubs", "site"), Port, Cookie);

        public static string Url(string id) => $"http://127.0.0.1:{Port}/view/{id}.html";

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "solnozo-tests", Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            return dir;
        }

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs", "site")))
            {
                // Trimming the trailing separator makes GetDirectoryName return the parent folder.
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            return dir;
        }

        static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Port 0 lets the system pick a free port, which is released at once and bound again
            // by the server.
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
