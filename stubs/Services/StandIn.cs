// Stand-in for the two outside services that can't be reached from here: the Nexpart PartSelect
// SOAP service (POST {prefix}nexpart) and the shop's admin API products endpoints
// ({prefix}admin/products...). One HttpListener on 127.0.0.1 serves both.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace TordaTro.Stubs.Services
{
    public static class StandIn
    {
        private static void Main(string[] args)
        {
            var prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:5080/";
            Start(prefix);
            Console.WriteLine($"Nexpart stand-in at {prefix}nexpart, shop stand-in at {prefix}admin");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Starts serving at the prefix, such as http://127.0.0.1:5080/, on a background thread.
        /// </summary>
        public static void Start(string prefix)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            var catalogue = new Catalogue(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.xml"));
            var shop = new Shop();
            new Thread(() =>
            {
                while (true)
                {
                    var context = listener.GetContext();
                    var request = context.Request;
                    var status = 200;
                    string body;
                    try
                    {
                        var content = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
                        var path = request.Url.AbsolutePath;
                        if (path.StartsWith("/admin/"))
                        {
                            // Only the ids query parameter reaches this stub; other parameters
                            // that the shop's products endpoint accepts, such as limit or fields,
                            // are ignored.
                            body = shop.Answer(request.HttpMethod, path.Substring("/admin".Length), request.QueryString["ids"], content, out status);
                            context.Response.ContentType = "application/json";
                        }
                        else if (path == "/nexpart" && request.HttpMethod == "POST")
                        {
                            body = catalogue.Answer(content);
                            context.Response.ContentType = "text/xml; charset=utf-8";
                        }
                        else
                        {
                            status = 404;
                            body = "not found";
                        }
                    }
                    catch (Exception e)
                    {
                        status = 500;
                        body = e.ToString();
                    }
                    var bytes = new UTF8Encoding(false).GetBytes(body);
                    context.Response.StatusCode = status;
                    context.Response.ContentLength64 = bytes.Length;
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }
    }
}
