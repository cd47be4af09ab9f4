// Part of the stand-in services (stubs/), not of the product: a small HTTP host on HttpListener
// that the stand-ins of the web services which can't be had here run on.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StandIns
{
    public static class StandInHost
    {
        /// <summary>Listens on the prefix (http://127.0.0.1:port/) and hands each request to the handler, one at a time.</summary>
        public static HttpListener Serve(string prefix, Action<HttpListenerContext> handle)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    try { handle(context); }
                    catch (Exception ex) { Reply(context, 500, "text/plain", ex.Message); }
                    finally { context.Response.Close(); }
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        public static string ReadBody(HttpListenerContext context)
        {
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                return reader.ReadToEnd();
        }

        /// <summary>The request body as a JSON object; null when it is not one.</summary>
        public static JObject ReadJson(HttpListenerContext context)
        {
            try { return JsonConvert.DeserializeObject(ReadBody(context)) as JObject; }
            catch (JsonException) { return null; }
        }

        public static void Reply(HttpListenerContext context, int status, string contentType, string body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType + "; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        public static string Path(HttpListenerContext context)
        {
            return context.Request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant();
        }
    }
}
