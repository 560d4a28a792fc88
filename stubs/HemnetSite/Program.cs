// Stand-in for the property-listing site, which can't be reached from here: an HTTP server on
// 127.0.0.1 that builds its pages from listings.tsv beside it.
//   /bostader?item_types[]=TYPE&page=N  list page N of a property type, PageSize listings a page
//   /bostad/ID                          a listing's detail page: address, price, broker and phone
// Usage: HemnetSite PORT
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;

namespace HemnetSite
{
    /// <summary>
    /// Serves listings read once from the tab-separated file, skipping its header row, whose
    /// columns are ID, type, address, price, broker name and phone. One background thread answers
    /// requests one at a time until the listener stops. A missing or unparsable page number counts
    /// as page 1, and an unknown path or ID gets 404.
    /// </summary>
    public static class Site
    {
        public const int PageSize = 3;

        public static void Main(string[] args)
        {
            Start(int.Parse(args[0]));
            Console.WriteLine($"Listening on http://127.0.0.1:{args[0]}/");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Starts serving on the port in the background; stop it with the listener returned.</summary>
        public static HttpListener Start(int port)
        {
            var dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "listings.tsv");
            var listings = File.ReadAllLines(dataFile).Skip(1).Select(line => line.Split('\t')).ToList();
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (HttpListenerException) { return; }
                    catch (ObjectDisposedException) { return; }
                    var path = context.Request.Url.AbsolutePath;
                    var query = HttpUtility.ParseQueryString(context.Request.Url.Query);
                    string body = null;
                    if (path == "/bostader")
                    {
                        int.TryParse(query["page"], out int page);
                        var links = listings.Where(l => l[1] == query["item_types[]"])
                            .Skip((Math.Max(page, 1) - 1) * PageSize).Take(PageSize)
                            .Select(l => $"<li><a class=\"listing-card\" href=\"/bostad/{l[0]}\">{Html(l[2])}</a></li>");
                        body = $"<ul class=\"results\">{string.Concat(links)}</ul>";
                    }
                    else if (path.StartsWith("/bostad/"))
                    {
                        var l = listings.FirstOrDefault(x => x[0] == path.Substring(8));
                        if (l != null)
                        {
                            var phone = l[5] == "" ? "" : $"<a class=\"broker-phone\" href=\"tel:{Html(l[5])}\">{Html(l[5])}</a>";
                            body = $"<h1 class=\"address\">{Html(l[2])}</h1><p class=\"price\">{Html(l[3])}</p>" +
                                   $"<div class=\"broker\"><p class=\"broker-name\">{Html(l[4])}</p>{phone}</div>";
                        }
                    }
                    context.Response.StatusCode = body == null ? 404 : 200;
                    context.Response.ContentType = "text/html; charset=utf-8";
                    var bytes = Encoding.UTF8.GetBytes($"<!DOCTYPE html><html><body>{body ?? "Not found"}</body></html>");
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static string Html(string text) => WebUtility.HtmlEncode(text);
    }
}
