// Stand-in for the web hosts this project talks to, which can't be reached here: the site-safety
// service, the ICP filing lookup, and the update host and sites under test (plain static files).
// Usage: mono WebStandIn.exe PORT FOLDER   — serves on 127.0.0.1:PORT until killed.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace WebStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Start(int.Parse(args[0]), args[1]);
            Console.WriteLine("Serving " + Path.GetFullPath(args[1]) + " on http://localhost:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Starts serving folder on 127.0.0.1:port; stop it with the returned listener's Stop.
        /// </summary>
        public static HttpListener Start(int port, string folder)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    ThreadPool.QueueUserWorkItem(_ => Serve(context, folder));
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static void Serve(HttpListenerContext context, string folder)
        {
            var request = context.Request;
            var response = context.Response;
            string path = Uri.UnescapeDataString(request.Url.AbsolutePath);
            string domain = request.QueryString["domain"];
            string full = Path.Combine(folder, path.TrimStart('/'));
            byte[] body;
            if (path == "/safe")
            {
                bool listed = ListLines(folder, "unsafe.txt").Contains(domain);
                body = Encoding.UTF8.GetBytes("{\"result\":{\"score\":" + (listed ? 2 : 3) + "}}");
                response.ContentType = "application/json";
            }
            else if (path == "/icp")
            {
                string record = ListLines(folder, "icp.txt").Select(l => l.Split('\t')).Where(f => f[0] == domain).Select(f => f[1]).FirstOrDefault();
                body = Encoding.UTF8.GetBytes(record ?? "");
            }
            else if (Directory.Exists(full) && !path.EndsWith("/"))
            {
                response.StatusCode = 301;
                response.RedirectLocation = path + "/";
                body = new byte[0];
            }
            else
            {
                if (Directory.Exists(full))
                    full = Path.Combine(full, "index.html");
                if (!File.Exists(full))
                {
                    response.StatusCode = 404;
                    response.Close();
                    return;
                }
                body = File.ReadAllBytes(full);
                // A handler page names the host it was reached at wherever it says {host}.
                if (full.EndsWith(".ashx"))
                    body = Encoding.UTF8.GetBytes(Encoding.UTF8.GetString(body).Replace("{host}", request.Url.Authority));
                response.AddHeader("Last-Modified", File.GetLastWriteTimeUtc(full).ToString("R"));
                if ((request.Headers["Accept-Encoding"] ?? "").Contains("gzip"))
                {
                    var zipped = new MemoryStream();
                    using (var gzip = new GZipStream(zipped, CompressionMode.Compress))
                        gzip.Write(body, 0, body.Length);
                    body = zipped.ToArray();
                    response.AddHeader("Content-Encoding", "gzip");
                }
            }
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.Close();
        }

        private static string[] ListLines(string folder, string name)
        {
            string file = Path.Combine(folder, name);
            return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
        }
    }
}
