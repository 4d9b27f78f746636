// STAND-IN for the Orchestrator web service, a server that commands other machines, which these machines lack.
// Usage: Orchestrator <data file> <port>. It reads runbooks and their parameters from the data file, lines
//   Runbook <guid> <name>
//   Parameter <guid> <In|Out> <name>        (a parameter of the runbook above it)
// and serves on localhost the OData (Atom) requests AppApproval makes: RunbookParameters with a $filter of
// eq on a guid or a string joined by and, its $count, and POST Jobs, which it keeps and prints; a job for a
// runbook it doesn't know is refused.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace AppApproval.Stubs
{
    public static class Orchestrator
    {
        private static readonly XNamespace Atom = "http://www.w3.org/2005/Atom";
        private static readonly XNamespace D = "http://schemas.microsoft.com/ado/2007/08/dataservices";
        private static readonly XNamespace M = "http://schemas.microsoft.com/ado/2007/08/dataservices/metadata";
        private const string Scheme = "http://schemas.microsoft.com/ado/2007/08/dataservices/scheme";
        private const string TypePrefix = "Microsoft.SystemCenter.Orchestrator.WebService.";
        private static readonly Regex Term = new Regex(@"\(?\s*(\w+)\s+eq\s+(?:guid'([0-9a-fA-F-]+)'|'((?:[^']|'')*)')\s*\)?");

        private static readonly List<Dictionary<string, string>> Parameters = new List<Dictionary<string, string>>();
        private static readonly HashSet<Guid> Runbooks = new HashSet<Guid>();
        private static readonly List<XElement> Jobs = new List<XElement>();

        public static void Main(string[] args)
        {
            Guid runbook = Guid.Empty;
            foreach (string line in File.ReadAllLines(args[0]))
            {
                string[] f = line.Trim().Split(' ', 4, StringSplitOptions.RemoveEmptyEntries);
                // Every parameter is given Type String and an empty Description whatever the
                // runbook really defines, where the real service reports each parameter's own type
                // and description.
                if (f.Length >= 2 && f[0] == "Runbook")
                    Runbooks.Add(runbook = Guid.Parse(f[1]));
                else if (f.Length == 4 && f[0] == "Parameter")
                    Parameters.Add(new Dictionary<string, string> { { "Id", f[1] }, { "RunbookId", runbook.ToString() }, { "Name", f[3] }, { "Type", "String" }, { "Description", "" }, { "Direction", f[2] } });
            }
            var listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:" + args[1] + "/");
            listener.Start();
            Console.WriteLine("Orchestrator web service stand-in on http://localhost:" + args[1] + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context.Request, context.Response);
                }
                catch (Exception ex)
                {
                    // Any failure, including a malformed $filter or request body, becomes a 400
                    // with a plain-text message rather than the XML error document a WCF Data
                    // Services endpoint sends.
                    Send(context.Response, 400, "text/plain", ex.Message);
                }
            }
        }

        private static void Answer(HttpListenerRequest request, HttpListenerResponse response)
        {
            string path = request.Url.AbsolutePath;
            Match set = Regex.Match(path, @"^(.*/)(RunbookParameters|Jobs)(?:\(\))?(/\$count)?$");
            if (!set.Success)
            {
                Send(response, 404, "text/plain", "No resource " + path);
                return;
            }
            string root = request.Url.GetLeftPart(UriPartial.Authority) + set.Groups[1].Value;
            if (request.HttpMethod == "GET" && set.Groups[2].Value == "RunbookParameters")
            {
                List<Dictionary<string, string>> found = Parameters.Where(Filter(request.QueryString["$filter"])).ToList();
                if (set.Groups[3].Success)
                    Send(response, 200, "text/plain", found.Count.ToString());
                else
                    Send(response, 200, "application/atom+xml;charset=utf-8", new XElement(Atom + "feed",
                        new XAttribute(XNamespace.Xml + "base", root), new XAttribute("xmlns", Atom.NamespaceName),
                        new XAttribute(XNamespace.Xmlns + "d", D.NamespaceName), new XAttribute(XNamespace.Xmlns + "m", M.NamespaceName),
                        new XElement(Atom + "id", root + "RunbookParameters"),
                        new XElement(Atom + "title", "RunbookParameters"),
                        new XElement(Atom + "updated", DateTime.UtcNow.ToString("o")),
                        found.Select(p => Entry(root + "RunbookParameters", "RunbookParameter", new XElement(M + "properties",
                            p.Select(v => new XElement(D + v.Key, v.Key.EndsWith("Id") ? new XAttribute(M + "type", "Edm.Guid") : null, v.Value)))))).ToString());
            }
            else if (request.HttpMethod == "POST" && set.Groups[2].Value == "Jobs" && !set.Groups[3].Success)
            {
                XElement properties = XDocument.Load(request.InputStream).Descendants(M + "properties").Single();
                Guid runbook = Guid.Parse((string)properties.Element(D + "RunbookId"));
                if (!Runbooks.Contains(runbook))
                {
                    Send(response, 404, "text/plain", "No runbook " + runbook);
                    return;
                }
                // The job is only kept in memory as Pending and printed; no runbook runs and the
                // status never advances, unlike the real service, which runs the job on a runbook
                // server.
                Guid id = Guid.NewGuid();
                properties.SetElementValue(D + "Id", id);
                properties.SetElementValue(D + "Status", "Pending");
                Jobs.Add(properties);
                Console.WriteLine("Job " + id + " for runbook " + runbook + ": " + (string)properties.Element(D + "Parameters"));
                XElement entry = Entry(root + "Jobs", "Job", properties);
                entry.Add(new XAttribute(XNamespace.Xmlns + "d", D.NamespaceName), new XAttribute(XNamespace.Xmlns + "m", M.NamespaceName));
                response.AddHeader("Location", root + "Jobs(guid'" + id + "')");
                Send(response, 201, "application/atom+xml;charset=utf-8", entry.ToString());
            }
            else
                Send(response, 405, "text/plain", request.HttpMethod + " is not served on " + path);
        }

        // the entries that a $filter of eq terms joined by and lets through
        private static Func<Dictionary<string, string>, bool> Filter(string filter)
        {
            filter = filter ?? "";
            if (Term.Replace(filter, "").Split(' ', StringSplitOptions.RemoveEmptyEntries).Any(w => w != "and"))
                throw new ArgumentException("Unsupported $filter " + filter);
            var terms = Term.Matches(filter).Cast<Match>().ToList();
            return p => terms.All(t => p.ContainsKey(t.Groups[1].Value) && (t.Groups[2].Success
                ? Guid.Parse(p[t.Groups[1].Value]) == Guid.Parse(t.Groups[2].Value)
                : p[t.Groups[1].Value] == t.Groups[3].Value.Replace("''", "'")));
        }

        private static XElement Entry(string set, string type, XElement properties)
        {
            return new XElement(Atom + "entry",
                new XElement(Atom + "id", set + "(guid'" + (string)properties.Element(D + "Id") + "')"),
                new XElement(Atom + "title"),
                new XElement(Atom + "updated", DateTime.UtcNow.ToString("o")),
                new XElement(Atom + "author", new XElement(Atom + "name")),
                new XElement(Atom + "category", new XAttribute("term", TypePrefix + type), new XAttribute("scheme", Scheme)),
                new XElement(Atom + "content", new XAttribute("type", "application/xml"), properties));
        }

        private static void Send(HttpListenerResponse response, int status, string type, string body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            response.StatusCode = status;
            response.ContentType = type;
            response.AddHeader("DataServiceVersion", "1.0;");
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }
    }
}
