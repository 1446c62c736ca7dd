// Stand-in for the public cadastral register's web site (Rosreestr): serves on 127.0.0.1 one page
// per cadastral number, made from the data file objects.txt (one object a line, tab-separated:
// number, address, address by document, area, cadastral value). /object?cn=NUMBER gives the
// object's page, or 404 for a number the file doesn't hold or any other address. Run: mono Rosreestr.exe [port [data file]] (port 8087 and objects.txt beside the exe by
// default); the program's local setting Rosreestr_BaseUrl points at it.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace Rosreestr
{
    public static class RosreestrServer
    {
        static readonly string[] Captions = { "Кадастровый номер", "Адрес (местоположение)", "Адрес по документу", "Площадь, кв.м", "Кадастровая стоимость, руб." };

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8087;
            string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "objects.txt");
            Start(port, file);
            Console.WriteLine("Rosreestr stand-in on http://127.0.0.1:" + port + "/ (" + file + ")");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Starts serving in the background; Stop the listener to end.</summary>
        public static HttpListener Start(int port, string file)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); }
                    catch (Exception) { return; }
                    Answer(ctx, file);
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        static void Answer(HttpListenerContext ctx, string file)
        {
            var objects = File.ReadAllLines(file, Encoding.UTF8).Where(l => l.Trim() != "").Select(l => l.Split('\t')).ToList();
            string body;
            string cn = (ctx.Request.QueryString["cn"] ?? "").Trim();
            var o = ctx.Request.Url.AbsolutePath.TrimEnd('/') == "/object" ? objects.FirstOrDefault(f => f[0] == cn) : null;
            if (o == null)
            {
                ctx.Response.StatusCode = 404;
                body = "<html><body><p>Объект " + WebUtility.HtmlEncode(cn) + " не найден</p></body></html>";
            }
            else
                body = "<html><body><table id=\"object\">" + string.Concat(Captions.Select((c, i) =>
                    "<tr><th>" + c + "</th><td>" + WebUtility.HtmlEncode(i < o.Length ? o[i] : "") + "</td></tr>")) + "</table></body></html>";
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            ctx.Response.ContentType = "text/html; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }
}
