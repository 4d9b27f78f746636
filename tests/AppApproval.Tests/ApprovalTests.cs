/*
 * Drives the approval site over HTTP from start to finish. Each test writes a pending request
 * through the shared Site, then opens or submits Default.aspx. It checks the rendered page, the
 * request's stored properties, the process output or approvals.log. ApprovalTests share one Site
 * through the "site" collection. RefusedJobTests gets its own SiteWithoutTheRunbook, whose
 * runbooks.txt lacks RunbookId. Every request gets a fresh guid, so tests sharing a site never
 * select each other's rows.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace AppApproval.Tests
{
    [Collection("site")]
    public class ApprovalTests
    {
        /// <summary>
        /// Id that the job line logged after an approval must name; SiteWithoutTheRunbook lists a
        /// different id instead.
        /// </summary>
        private const string RunbookId = "3c2a9f4e-8d1b-4f6a-9e2c-5b7d0a1c4e88";
        private readonly Site site;

        public ApprovalTests(Site site)
        {
            this.site = site;
        }

        [Theory]
        [InlineData("for the build scripts")]
        [InlineData("")]
        public void ReviewShowsThePendingRequest(string comments)
        {
            // The empty-comments case checks that the label is still rendered, with its closing
            // ">" followed directly by "<".
            string uid = site.AddRequest(@"CONTOSO\alice", "Notepad++", comments);
            string page = Site.Browser().GetStringAsync("Default.aspx?UID=" + uid).Result;
            Assert.Contains(@"id=""ctl00_MainContent_lblUser"">CONTOSO\alice<", page);
            Assert.Contains(@"id=""ctl00_MainContent_lblApplication"">Notepad++<", page);
            Assert.Contains(@"id=""ctl00_MainContent_lblComment"">" + comments + "<", page);
        }

        [Theory]
        [InlineData("Default.aspx?UID=9d3c1a51-0000-4000-8000-000000000000")]
        [InlineData("Default.aspx")]
        [InlineData("Default.aspx?UID=x'%20or%20RequestGuid%20like%20'%25")]
        public void NoMatchingRequestGivesNoUID(string url)
        {
            // A request exists so the file is not empty, yet none of the URLs may select it: an
            // unknown guid, no UID at all, and a UID that decodes to x' or RequestGuid like '%,
            // text that would match every guid if read as query syntax.
            site.AddRequest(@"CONTOSO\bob", "7-Zip", "zip");
            Assert.Contains("No pending application request", Site.Browser().GetStringAsync(url).Result);
        }

        [Theory]
        [InlineData("Approve", "4", "images")]
        [InlineData("Deny", "3", "")]
        public void DecisionChangesTheRequest(string decision, string state, string comments)
        {
            string uid = site.AddRequest(@"CONTOSO\carol", "GIMP", comments);
            // The decision is posted from the request's own page; the response must no longer
            // offer the submit button.
            string page = Site.Decide(uid, decision, "checked by IT").Content.ReadAsStringAsync().Result;
            Assert.DoesNotContain("btnSubmit", page);
            var request = site.Request(uid);
            // Approve leaves the request in state "4" and Deny in "3", moved off the 1 that
            // AddRequest writes, so reopening the page reports nothing pending.
            Assert.Equal(state, request["CurrentState"]);
            Assert.Equal("checked by IT", request["ApproverComments"]);
            Assert.Equal(comments, request["Comments"]);
            Assert.Contains("No pending application request", Site.Browser().GetStringAsync("Default.aspx?UID=" + uid).Result);
        }

        [Fact]
        public void ApprovalStartsTheRunbook()
        {
            string uid = site.AddRequest(@"CONTOSO\dave", "Tom & <Jerry>", "fun");
            Site.Decide(uid, "Approve", "ok");
            // The application name holds &, < and >, so the job line carries it XML-escaped;
            // Single also requires exactly one such line.
            string job = site.Output.Single(l => l.Contains("Job ") && l.Contains("Tom &amp; &lt;Jerry&gt;"));
            Assert.Contains("for runbook " + RunbookId + ": ", job);
            // Everything from <Data> to the line's end is parsed as XML, and each Parameter is
            // mapped from ID to Value; parsing turns the escaped name back into "Tom & <Jerry>".
            var values = XElement.Parse(job.Substring(job.IndexOf("<Data>"))).Elements("Parameter")
                .ToDictionary(p => (string)p.Element("ID"), p => (string)p.Element("Value"));
            Assert.Equal(new Dictionary<string, string> {
                { "{0b6f4a2e-1c3d-4e5f-8a9b-0c1d2e3f4a51}", @"CONTOSO\dave" }, { "{0b6f4a2e-1c3d-4e5f-8a9b-0c1d2e3f4a52}", "fun" },
                { "{0b6f4a2e-1c3d-4e5f-8a9b-0c1d2e3f4a53}", "Tom & <Jerry>" }, { "{0b6f4a2e-1c3d-4e5f-8a9b-0c1d2e3f4a54}", "ok" },
                { "{0b6f4a2e-1c3d-4e5f-8a9b-0c1d2e3f4a55}", "Approve" } }, values);
        }

        [Fact]
        public void ApprovalRunsTheScript()
        {
            // Quotes and a $ in both comments check that the text reaches the log unchanged.
            string uid = site.AddRequest(@"CONTOSO\erin", "Paint.NET", "it's for 'logos'");
            Site.Decide(uid, "Approve", "go $ahead");
            string record = File.ReadAllLines(Path.Combine(site.Data, "approvals.log")).Single(l => l.Contains(@"CONTOSO\erin"));
            Assert.EndsWith(@"Approve: Paint.NET for CONTOSO\erin (user's comments: it's for 'logos'; approver's comments: go $ahead)", record);
        }

        [Fact]
        public void WebForm1ShowsItsForm()
        {
            Assert.Contains("<form method=\"post\" action=\"WebForm1.aspx\" id=\"form1\">", Site.Browser().GetStringAsync("WebForm1.aspx").Result);
        }
    }

    public class SiteWithoutTheRunbook : Site
    {
        /// <summary>
        /// Only one unrelated runbook is listed, so runbooks.txt exists but does not contain
        /// RunbookId.
        /// </summary>
        protected override string Runbooks => "Runbook 5e1d0c2b-7a6f-4b3e-9d8c-1f2e3d4c5b6a Another Runbook\n";
    }

    public class RefusedJobTests : IClassFixture<SiteWithoutTheRunbook>
    {
        private readonly Site site;

        public RefusedJobTests(SiteWithoutTheRunbook site)
        {
            this.site = site;
        }

        [Fact]
        public void RefusedJobGivesTheErrorPage()
        {
            string uid = site.AddRequest(@"CONTOSO\frank", "Vim", "editor");
            var response = Site.Decide(uid, "Approve", "ok");
            // RequestUri is the final address after the client followed redirects, so approving
            // must end on /Error.aspx.
            Assert.Equal("/Error.aspx", response.RequestMessage.RequestUri.AbsolutePath);
            Assert.Contains("An error occurred", response.Content.ReadAsStringAsync().Result);
        }
    }
}
