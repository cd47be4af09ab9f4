// Stand-in for the prescription (renkli reçete) web service, which can't be had here; not the
// real service. POST api/receteapi/tokenolustur takes the ReceteToken JSON. A complete request
// gets a new token in the "Token" response header, and the stand-in remembers for which doctor
// and facility it made it; a request that lacks a field, or whose doctor number is not 11
// digits, gets 400 and no Token header.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace StandIns
{
    public static class ReceteServisi
    {
        static readonly ConcurrentDictionary<string, string> tokenlar = new ConcurrentDictionary<string, string>();

        public static HttpListener Start(string prefix)
        {
            return StandInHost.Serve(prefix, Handle);
        }

        /// <summary>"doktor/tesis" for a token that this stand-in made, else null.</summary>
        public static string TokenSahibi(string token)
        {
            string sahibi;
            return tokenlar.TryGetValue(token, out sahibi) ? sahibi : null;
        }

        static void Handle(HttpListenerContext context)
        {
            if (context.Request.HttpMethod != "POST" || StandInHost.Path(context) != "/api/receteapi/tokenolustur")
            {
                StandInHost.Reply(context, 404, "text/plain", "Bulunamadı");
                return;
            }
            JObject istek = StandInHost.ReadJson(context);
            string eksik = new[] { "KullaniciAdi", "Sifre", "TesisKodu", "DoktorTc" }
                .FirstOrDefault(alan => istek == null || string.IsNullOrWhiteSpace((string)istek[alan]));
            if (eksik != null)
            {
                StandInHost.Reply(context, 400, "text/plain", eksik + " eksik");
                return;
            }
            string doktorTc = (string)istek["DoktorTc"];
            if (!Regex.IsMatch(doktorTc, @"^\d{11}$"))
            {
                StandInHost.Reply(context, 400, "text/plain", "DoktorTc 11 haneli olmalı");
                return;
            }
            string token = Guid.NewGuid().ToString("N");
            tokenlar[token] = doktorTc + "/" + (string)istek["TesisKodu"];
            Console.WriteLine("token " + token + " -> doktor/tesis " + tokenlar[token]);
            context.Response.Headers.Add("Token", token);
            StandInHost.Reply(context, 200, "application/json", "{}");
        }
    }
}
