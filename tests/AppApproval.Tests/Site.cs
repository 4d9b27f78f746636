/*
 * Starts the application by running the repository's start.sh under bash, with APPAPPROVAL_DATA
 * pointing at a new temporary folder, and waits for its output to announce the site. Tests then
 * append requests to root.sms.Site_PS1.txt in that folder, read them back with Request, and drive
 * pages with Browser, PostBack and Decide. Standard output and error both collect into Output.
 * SiteCollection shares one instance across the "site" collection, and parallel tests are switched
 * off for the assembly. Dispose kills the process tree and deletes the folder.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AppApproval.Tests
{
    // The site started by start.sh, as a person starts it, with the stand-ins' files in a folder of its own.
    public class Site : IDisposable
    {
        /// <summary>
        /// Every client, in subclasses too, targets this one address, so only one site can be
        /// tested at a time.
        /// </summary>
        public const string Root = "http://127.0.0.1:8470/";
        /// <summary>
        /// Each instance gets its own folder, so a subclass starts from fresh files.
        /// </summary>
        public readonly string Data = Directory.CreateTempSubdirectory("appapproval").FullName;
        public readonly ConcurrentQueue<string> Output = new ConcurrentQueue<string>();
        private readonly Process start;

        public Site()
        {
            string repo = AppContext.BaseDirectory;
            // Walks up from the test binary's folder to the first one holding start.sh.
            while (!File.Exists(Path.Combine(repo, "start.sh")))
                repo = Path.GetDirectoryName(repo);
            // The request file is created empty before the site starts; AddRequest only ever
            // appends to it.
            File.WriteAllText(Path.Combine(Data, "root.sms.Site_PS1.txt"), "");
            // runbooks.txt is written only when a subclass overrides Runbooks.
            if (Runbooks != null)
                File.WriteAllText(Path.Combine(Data, "runbooks.txt"), Runbooks);
            var info = new ProcessStartInfo("bash", Path.Combine(repo, "start.sh")) { RedirectStandardOutput = true, RedirectStandardError = true };
            info.Environment["APPAPPROVAL_DATA"] = Data;
            start = Process.Start(info);
            // Handlers are attached before reading begins so no early line is lost; a null Data
            // marks the end of a stream.
            start.OutputDataReceived += (s, e) => { if (e.Data != null) Output.Enqueue(e.Data); };
            start.ErrorDataReceived += (s, e) => { if (e.Data != null) Output.Enqueue(e.Data); };
            start.BeginOutputReadLine();
            start.BeginErrorReadLine();
            // Polls every 500 ms, at most 600 times (about five minutes), for a line starting
            // "AppApproval: "; each round fails at once with the collected output if start.sh has
            // exited.
            for (int i = 0; i < 600 && !Output.Any(l => l.StartsWith("AppApproval: ")); i++)
            {
                Assert.False(start.HasExited, "start.sh stopped: " + string.Join("\n", Output));
                Thread.Sleep(500);
            }
        }

        protected virtual string Runbooks => null;

        public void Dispose()
        {
            // Killing the whole tree also ends whatever start.sh launched, before the folder is
            // removed.
            start.Kill(true);
            start.WaitForExit();
            Directory.Delete(Data, true);
        }

        // writes a pending request into the SMS Provider stand-in's file and gives its RequestGuid
        public string AddRequest(string user, string application, string comments)
        {
            string uid = Guid.NewGuid().ToString();
            // Each request is a [SMS_UserApplicationRequest] block of key = value lines ended by a
            // blank line; state 1 is the pending state the tests start from.
            File.AppendAllText(Path.Combine(Data, "root.sms.Site_PS1.txt"), "[SMS_UserApplicationRequest]\nRequestGuid = " + uid +
                "\nUser = " + user + "\nApplication = " + application + "\nComments = " + comments + "\nCurrentState = 1\n\n");
            return uid;
        }

        // the properties of the request as the stand-in's file holds them now
        public Dictionary<string, string> Request(string uid)
        {
            // Splits the file at each header and keeps lines that contain =, cut at the first one
            // and trimmed, so "Comments = a=b" gives "a=b". Text before the first header yields an
            // empty dictionary that never matches. Single throws when the guid is missing or
            // appears twice.
            return File.ReadAllText(Path.Combine(Data, "root.sms.Site_PS1.txt")).Split("[SMS_UserApplicationRequest]")
                .Select(b => b.Split('\n').Where(l => l.Contains('=')).ToDictionary(l => l.Split('=', 2)[0].Trim(), l => l.Split('=', 2)[1].Trim()))
                .Single(p => p.GetValueOrDefault("RequestGuid") == uid);
        }

        public static HttpClient Browser(bool followRedirects = true)
        {
            // Every client gets its own cookie container, so sessions are never shared; passing
            // false keeps 302 responses visible.
            return new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = followRedirects }) { BaseAddress = new Uri(Root) };
        }

        // posts a page's form back as a browser does: its hidden fields, then the given ones
        public static HttpResponseMessage PostBack(HttpClient browser, string url, string page, Dictionary<string, string> fields)
        {
            // Only hidden inputs written in type, name, id, value order are picked up; their
            // values are HTML-decoded, and the given fields then overwrite any with the same name.
            var form = Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\"")
                .ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
            foreach (var f in fields)
                form[f.Key] = f.Value;
            // As in a browser, the form's action is resolved against the page's own address, not
            // against the root.
            string action = WebUtility.HtmlDecode(Regex.Match(page, "<form method=\"post\" action=\"([^\"]*)\"").Groups[1].Value);
            return browser.PostAsync(new Uri(new Uri(browser.BaseAddress, url), action), new FormUrlEncodedContent(form)).Result;
        }

        // opens the request's page and submits the decision with the approver's comments
        public static HttpResponseMessage Decide(string uid, string decision, string comments)
        {
            // The page is loaded on the same client, so its hidden fields and cookies go into the
            // post.
            HttpClient browser = Browser();
            string url = "Default.aspx?UID=" + uid;
            return PostBack(browser, url, browser.GetStringAsync(url).Result, new Dictionary<string, string> {
                { "ctl00$MainContent$txtComments", comments }, { "ctl00$MainContent$ddlApprove", decision }, { "ctl00$MainContent$btnSubmit", "Submit" } });
        }
    }

    /// <summary>
    /// Binds the name "site" to a single Site that every class marked with that collection receives
    /// and that is disposed after the last of them.
    /// </summary>
    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<Site>
    {
    }
}
