// Stand-in for the networked speaker, a device that is not rebuilt here: it serves, from memory,
// the part of the HTTP "IP control" API that the dialog uses on ADDRESS:80 (127.0.0.1 unless an
// address is given on the command line), and advertises itself over mDNS as an _http._tcp
// instance named "Speaker". No source is current until one is played.
using Makaretu.Dns;
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace Speaker
{
    static class Program
    {
        static readonly string[][] Sources =
        {
            new[] { "6f1c2a30-8d4e-4b7a-9c55-0a1e2b3c4d01", "optical" },
            new[] { "6f1c2a30-8d4e-4b7a-9c55-0a1e2b3c4d02", "bluetooth" },
            new[] { "6f1c2a30-8d4e-4b7a-9c55-0a1e2b3c4d03", "upnp" },
        };

        static string[] current;

        static void Main(string[] args)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://" + (args.Length > 0 ? args[0] : "127.0.0.1") + ":80/ipcontrol/v1/");
            listener.Start();
            var mdns = new MulticastService();
            new ServiceDiscovery(mdns).Advertise(new ServiceProfile("Speaker", "_http._tcp", 80));
            mdns.Start();
            Console.WriteLine("Speaker ready");
            while (true)
            {
                var context = listener.GetContext();
                var path = context.Request.Url.AbsolutePath.Substring("/ipcontrol/v1/".Length).Trim('/');
                var body = Answer(context.Request.HttpMethod, path);
                if (body == null)
                {
                    context.Response.StatusCode = 404;
                    body = "{\"error\":{\"code\":\"NotFound\",\"message\":\"" + path + " not found\"}}";
                }
                var bytes = Encoding.UTF8.GetBytes(body);
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        // The JSON answer to a request, or null where the speaker has nothing at that path.
        static string Answer(string method, string path)
        {
            var play = Regex.Match(path, "^groups/current/sources/([^/]+)/playback/play$");
            if (method == "POST" && play.Success)
            {
                var source = Sources.FirstOrDefault(s => s[0] == play.Groups[1].Value);
                if (source == null)
                    return null;
                current = source;
                return "{}";
            }
            if (method != "GET")
                return null;
            switch (path)
            {
                case "systems/current":
                    return "{\"systemId\":\"3b0e5d62-1f7a-4c88-b0d4-5e6f7a8b9c10\",\"systemName\":\"Living room\"}";
                case "devices/current":
                    return "{\"deviceId\":\"9a8b7c6d-5e4f-4a3b-8c2d-1e0f9a8b7c6d\",\"deviceName\":\"Speaker\",\"model\":\"Stand-in\"}";
                case "groups/current":
                    return "{\"groupId\":\"c4d5e6f7-a8b9-4c0d-9e1f-2a3b4c5d6e7f\",\"systems\":[\"3b0e5d62-1f7a-4c88-b0d4-5e6f7a8b9c10\"]}";
                case "groups/current/sources":
                case "systems/current/sources":
                    return "{\"sources\":[" + string.Join(",", Sources.Select(Json)) + "]}";
                case "groups/current/sources/current":
                case "systems/current/sources/current":
                    return current == null ? null : "{\"source\":" + Json(current) + ",\"playingState\":\"playing\"}";
            }
            return null;
        }

        static string Json(string[] source)
        {
            return "{\"sourceId\":\"" + source[0] + "\",\"type\":\"" + source[1] + "\"}";
        }
    }
}
