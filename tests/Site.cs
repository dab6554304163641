using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace IssuesManagement.Tests
{
    /// <summary>
    /// A browser's part against the site that start.sh serves: it keeps the session cookie and
    /// posts a page back with its hidden fields, as the page's own form would.
    /// </summary>
    public class Site
    {
        public const string Root = "http://127.0.0.1:8080/";
        public const string Content = "ctl00$ContentPlaceHolder1$";

        readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });

        public string Html { get; private set; }
        public string Url { get; private set; }

        public string Get(string page)
        {
            return Read(client.GetAsync(Root + page).Result);
        }

        /// <summary>Posts the current page back with its hidden fields and the given ones.</summary>
        public string Post(params string[] fields)
        {
            var form = Regex.Matches(Html, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\"")
                .Cast<Match>().ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
            for (int i = 0; i < fields.Length; i += 2)
                form[fields[i]] = fields[i + 1];
            return Read(client.PostAsync(Url, new FormUrlEncodedContent(form)).Result);
        }

        /// <summary>Creates an issue on CreateIssue.aspx and returns the id it was stored under.</summary>
        public string Create(string title, string description)
        {
            Get("UI/CreateIssue.aspx");
            Post(Content + "TextBoxTitle", title, Content + "TextBoxDesc", description, Content + "Button1", "Create");
            return Sql("SELECT issueID FROM Issues WHERE Title = @p0", title);
        }

        string Read(HttpResponseMessage response)
        {
            Url = response.RequestMessage.RequestUri.ToString();
            Html = response.Content.ReadAsStringAsync().Result;
            response.EnsureSuccessStatusCode();
            return Html;
        }

        public string Text(string id)
        {
            return WebUtility.HtmlDecode(Regex.Match(Html, "id=\"ctl00_ContentPlaceHolder1_" + id + "\"[^>]*>([^<]*)<").Groups[1].Value);
        }

        /// <summary>The first four cells (id, title, description, status) of each of Home's issue rows.</summary>
        public static List<string[]> Rows(string html)
        {
            return Regex.Matches(html, "<tr>(.*?)</tr>", RegexOptions.Singleline).Cast<Match>().Skip(1)
                .Select(r => Regex.Matches(r.Groups[1].Value, "<td>(.*?)</td>").Cast<Match>().Skip(1)
                    .Select(c => WebUtility.HtmlDecode(c.Groups[1].Value)).Take(4).ToArray())
                .ToList();
        }

        public static string[] Row(string html, string id)
        {
            return Rows(html).Find(row => row[0] == id);
        }

        /// <summary>Runs SQL against the site's database; values go in as sqlite3 parameters.</summary>
        public static string Sql(string sql, params string[] values)
        {
            var script = ".timeout 5000\n" + string.Concat(values.Select((v, i) => ".parameter set @p" + i + " '" + v + "'\n")) + sql + ";\n";
            var info = new ProcessStartInfo("sqlite3", Path.GetDirectoryName(new Uri(typeof(Site).Assembly.CodeBase).LocalPath) + "/../../../../src/App_Data/IssueManagement.db")
            {
                RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false
            };
            using (var sqlite = Process.Start(info))
            {
                sqlite.StandardInput.Write(script);
                sqlite.StandardInput.Close();
                string output = sqlite.StandardOutput.ReadToEnd().Trim();
                sqlite.WaitForExit();
                return output;
            }
        }
    }
}
