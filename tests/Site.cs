/*
 * Starts each site under test as a child process and drives it over HTTP like a browser. A Site
 * subclass names a folder; the constructor picks a port, launches the start script from the
 * repository root and polls until the server answers, and Dispose stops the process. Browser keeps
 * cookies and the last response, so each PostBack reads the form of the page loaded just before
 * it, and the first call on a Browser must be Get.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;

namespace Backend.Tests
{
    /// <summary>Starts one site folder through the repository's start script on a free loopback port.</summary>
    public abstract class Site : IDisposable
    {
        public static readonly string Root = FindRoot();
        private readonly Process process;
        public readonly string BaseUrl;

        protected Site(string folder)
        {
            // Binding to port 0 lets the OS pick a free loopback port; the listener is stopped
            // straight away so the serve script can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            BaseUrl = "http://127.0.0.1:" + port + "/";
            // exec makes bash replace itself with the serve script, so the process id kept here is
            // the script's and the kill in Dispose reaches it. All output goes to a log named
            // after the port, which the timeout message points to.
            var start = new ProcessStartInfo("bash", string.Format("-c \"exec ./serve {0} {1} > /tmp/serve-{1}.log 2>&1\"", folder, port))
            {
                WorkingDirectory = Root,
                UseShellExecute = false
            };
            process = Process.Start(start);
            for (var waited = Stopwatch.StartNew(); !Answers(); Thread.Sleep(500))
            {
                if (waited.Elapsed > TimeSpan.FromMinutes(2))
                {
                    throw new TimeoutException(folder + " did not start: see /tmp/serve-" + port + ".log");
                }
            }
        }

        /// <summary>nginx answers 502 until Mono's FastCGI server is up.</summary>
        private bool Answers()
        {
            try
            {
                using (var client = new HttpClient())
                {
                    return client.GetAsync(BaseUrl).Result.StatusCode != HttpStatusCode.BadGateway;
                }
            }
            catch (AggregateException)
            {
                // A refused connection surfaces from .Result as an AggregateException and counts
                // as not answering yet.
                return false;
            }
        }

        public Browser Browser()
        {
            return new Browser(BaseUrl);
        }

        public void Dispose()
        {
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            // Waiting on kill only means the signal was sent; this second wait, up to 20 seconds,
            // is for the server itself to end.
            process.WaitForExit(20000);
        }

        private static string FindRoot()
        {
            // Climbs parent folders from the test binaries' folder until one holds the serve
            // script. If none does, dir becomes null above the file system root and the loop
            // throws.
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "serve"))) dir = dir.Parent;
            return dir.FullName;
        }
    }

    /// <summary>Keeps cookies and posts a Web Forms page back with its own hidden fields.</summary>
    public class Browser
    {
        private readonly HttpClient client;
        public Uri Url { get; private set; }
        public string Html { get; private set; }
        public HttpStatusCode Status { get; private set; }

        public Browser(string baseUrl)
        {
            // Each Browser gets its own cookie container, so its session and login stay apart from
            // other Browsers, and tests can act as separate visitors.
            client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(baseUrl) };
        }

        public string Get(string path)
        {
            return Load(client.GetAsync(path).Result);
        }

        /// <summary>Fields are given as pairs of a name (or the end of one after '$') and a value.</summary>
        public string PostBack(params string[] fields)
        {
            // The form's action is HTML-decoded because it is read from an attribute, then
            // resolved against Url in PostBackTo.
            return PostBackTo(HttpUtility.HtmlDecode(Regex.Match(Html, "<form[^>]* action=\"([^\"]*)\"").Groups[1].Value), fields);
        }

        public string PostBackTo(string action, params string[] fields)
        {
            var form = new Dictionary<string, string>();
            var names = new List<string>();
            // Every named input, select and textarea is recorded so short names can be matched
            // later. Only hidden fields, such as view state, are copied with their values; a
            // visible field is posted only when it is given in fields.
            foreach (Match input in Regex.Matches(Html, "<(input|select|textarea)[^>]*>"))
            {
                string name = Attribute(input.Value, "name");
                if (name == null) continue;
                names.Add(name);
                if (Attribute(input.Value, "type") == "hidden") form[name] = Attribute(input.Value, "value") ?? "";
            }
            for (int i = 0; i < fields.Length; i += 2)
            {
                // A given name matches a field named exactly so or ending in '$' plus that name,
                // and the first match wins. For example, "Keyword" matches a field named
                // "x$Keyword"; a name with no match is posted as given.
                string key = names.Find(n => n == fields[i] || n.EndsWith("$" + fields[i])) ?? fields[i];
                form[key] = fields[i + 1];
            }
            return Load(client.PostAsync(new Uri(Url, action), new FormUrlEncodedContent(form)).Result);
        }

        private string Load(HttpResponseMessage response)
        {
            Status = response.StatusCode;
            // RequestUri belongs to the last request after any redirects HttpClient followed,
            // which is what tests compare with expected paths.
            Url = response.RequestMessage.RequestUri;
            return Html = response.Content.ReadAsStringAsync().Result;
        }

        private static string Attribute(string tag, string name)
        {
            // Requiring whitespace before the name stops a search for "name" from matching the end
            // of another attribute's name; only double-quoted values are found.
            Match m = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
            return m.Success ? HttpUtility.HtmlDecode(m.Groups[1].Value) : null;
        }
    }
}
