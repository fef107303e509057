using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using Xunit;

// Starts the built site with host/site, as the README does, on a port of its own, and stops it
// after the tests of the "site" collection.
public sealed class Site : IDisposable
{
    const string Port = "8090";
    static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../.."));

    public Site()
    {
        Run("start");
        for (int i = 0; ; i++)
        {
            try { new Browser().Open("CheckEnrollment.aspx"); return; }
            catch (Exception) when (i < 60) { Thread.Sleep(1000); }
            catch (Exception) { Dispose(); throw; }
        }
    }

    public void Dispose()
    {
        Run("stop");
    }

    static void Run(string command)
    {
        var start = new ProcessStartInfo("bash", "host/site " + command) { WorkingDirectory = Root, UseShellExecute = false };
        start.EnvironmentVariables["PORT"] = Port;
        using (var process = Process.Start(start))
        {
            process.WaitForExit();
            Assert.Equal(0, process.ExitCode);
        }
    }

    // One visitor of the site: keeps its cookies, the last page it was shown, and that page's
    // input fields, and posts them back as the browser would.
    public class Browser
    {
        readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() })
        {
            BaseAddress = new Uri("http://127.0.0.1:" + Port + "/")
        };
        string path;
        public string Html;
        public Dictionary<string, string> Fields;

        public Browser Open(string page)
        {
            path = page;
            return Read(client.GetAsync(page).Result);
        }

        // Posts the page's fields with the given ones set (null leaves one out, as an unchecked
        // box), as a click on the named button.
        public Browser Click(string button, params string[] nameValues)
        {
            var form = new Dictionary<string, string>(Fields);
            form[button] = "x";
            for (int i = 0; i < nameValues.Length; i += 2)
            {
                if (nameValues[i + 1] == null)
                {
                    form.Remove(nameValues[i]);
                }
                else
                {
                    form[nameValues[i]] = nameValues[i + 1];
                }
            }
            return Read(client.PostAsync(path, new FormUrlEncodedContent(form)).Result);
        }

        public string Value(string name)
        {
            return Fields[name];
        }

        // The text of the element with the given id, tags left out.
        public string Text(string id)
        {
            Match m = Regex.Match(Html, "<(\\w+)[^>]* id=\"" + id + "\"[^>]*>(.*?)</\\1>", RegexOptions.Singleline);
            return m.Success ? HttpUtility.HtmlDecode(Regex.Replace(m.Groups[2].Value, "<[^>]*>", "")).Trim() : null;
        }

        Browser Read(HttpResponseMessage response)
        {
            Html = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.IsSuccessStatusCode, Html);
            Fields = new Dictionary<string, string>();
            foreach (Match input in Regex.Matches(Html, "<input[^>]*>"))
            {
                var attributes = new Dictionary<string, string>();
                foreach (Match a in Regex.Matches(input.Value, "(\\w+)=\"([^\"]*)\""))
                {
                    attributes[a.Groups[1].Value] = HttpUtility.HtmlDecode(a.Groups[2].Value);
                }
                string type, value;
                attributes.TryGetValue("type", out type);
                attributes.TryGetValue("value", out value);
                bool checkbox = type == "checkbox";
                if (attributes.ContainsKey("name") && type != "submit" && (!checkbox || attributes.ContainsKey("checked")))
                {
                    // A checked box with no value posts "on", as a browser's does.
                    Fields[attributes["name"]] = value ?? (checkbox ? "on" : "");
                }
            }
            return this;
        }
    }
}

[CollectionDefinition("site")]
public class SiteCollection : ICollectionFixture<Site>
{
}
