// Stand-in for the online document site, which can't be reached here. Serves the documents of a
// folder over HTTP on 127.0.0.1, the way the program reads them:
//   GET /view/<id>.html      -> {"title", "type", "pages": [{"json", "ttf", "png"}, ...]} built from
//                               <folder>/<id>/doc.json and the page files 1.png, 1.json, 1.ttf, 2.png, ...
//   GET /view/<id>/<n>.<ext> -> that page file
// A request whose Cookie header is the accepted cookie is signed in and gets every page; a guest
// gets the first pages only (the info lists only those, later page files answer 403).
// Usage: DocSite.exe <folder> <port> <accepted cookie> [guest pages, 3 by default]
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace DocSite
{
    public static class Server
    {
        public static void Main(string[] args)
        {
            Start(args[0], int.Parse(args[1]), args[2], args.Length > 3 ? int.Parse(args[3]) : 3);
            Console.WriteLine($"Document site stand-in: http://127.0.0.1:{args[1]}/view/<id>.html");
            Thread.Sleep(Timeout.Infinite);
        }

        public static HttpListener Start(string folder, int port, string cookie, int guestPages = 3)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try
                    {
                        HttpListenerContext context = listener.GetContext();
                        bool signedIn = context.Request.Headers["Cookie"] == cookie;
                        Answer(context, folder, signedIn ? int.MaxValue : guestPages);
                    }
                    catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException)
                    {
                    }
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static void Answer(HttpListenerContext context, string folder, int pages)
        {
            string path = context.Request.Url.AbsolutePath;
            Match info = Regex.Match(path, @"^/view/([\w-]+)\.html$");
            Match file = Regex.Match(path, @"^/view/([\w-]+)/((\d+)\.(png|json|ttf))$");
            string pageFile = Path.Combine(folder, file.Groups[1].Value, file.Groups[2].Value);
            string id = info.Groups[1].Value;
            string docFile = Path.Combine(folder, id, "doc.json");
            byte[] body = null;
            context.Response.StatusCode = 404;
            if (info.Success && File.Exists(docFile))
            {
                JObject doc = JObject.Parse(File.ReadAllText(docFile));
                JArray list = new JArray();
                for (int n = 1; n <= pages; n++)
                {
                    JObject page = new JObject();
                    foreach (string ext in new[] { "json", "ttf", "png" })
                    {
                        if (File.Exists(Path.Combine(folder, id, n + "." + ext)))
                        {
                            page[ext] = $"{id}/{n}.{ext}";
                        }
                    }
                    if (!page.HasValues)
                    {
                        break;
                    }
                    list.Add(page);
                }
                doc["pages"] = list;
                body = Encoding.UTF8.GetBytes(doc.ToString());
                context.Response.StatusCode = 200;
            }
            else if (file.Success && File.Exists(pageFile))
            {
                bool allowed = int.Parse(file.Groups[3].Value) <= pages;
                context.Response.StatusCode = allowed ? 200 : 403;
                body = allowed ? File.ReadAllBytes(pageFile) : null;
            }
            if (body != null)
            {
                context.Response.OutputStream.Write(body, 0, body.Length);
            }
            context.Response.Close();
        }
    }
}
