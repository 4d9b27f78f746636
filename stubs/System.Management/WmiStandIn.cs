// STAND-IN for System.Management (WMI) on machines that have no SCCM site server and no SMS Provider.
// It holds only the members AppApproval calls. The instances of each WMI namespace live in a plain file,
// <folder>\<namespace with dots for backslashes>.txt (root\sms\Site_PS1 -> root.sms.Site_PS1.txt), the folder
// being the environment variable APPAPPROVAL_DATA. An instance is a block of lines:
//   [SMS_UserApplicationRequest]
//   RequestGuid = 6F0E7C3A-3E0B-4C59-9E57-2D2B1A0C9F11
//   CurrentState = 1
// An empty value is a property that holds null, as WMI gives for a string that was never set.
// Queries "SELECT * FROM class WHERE a = 1 and b = 'text'" (WQL's \\ and \' escapes) are answered from that file;
// SMS_UserApplicationRequest's Approve and Deny set CurrentState to 4 or 3, keep the comments as ApproverComments
// and write the file back. Searchers and collections hold no handles here, so their Dispose has nothing to release.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ConnectionOptions
    {
    }

    public class ManagementScope
    {
        private readonly string path;

        public ManagementScope(string path) : this(path, null)
        {
        }

        public ManagementScope(string path, ConnectionOptions options)
        {
            this.path = path;
        }

        internal string FileName
        {
            get
            {
                // \\server\root\sms\Site_XYZ: the server is this machine, the rest names the namespace
                string ns = Regex.Replace(path, @"^\\\\[^\\]*\\", "");
                return Path.Combine(Environment.GetEnvironmentVariable("APPAPPROVAL_DATA") ?? ".", ns.Replace('\\', '.') + ".txt");
            }
        }

        public void Connect()
        {
            if (!File.Exists(FileName))
                throw new FileNotFoundException("Invalid namespace " + path, FileName);
        }
    }

    public class ObjectQuery
    {
        internal readonly string QueryString;

        public ObjectQuery(string query)
        {
            QueryString = query;
        }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private static readonly Regex Select = new Regex(@"^\s*SELECT\s+\*\s+FROM\s+(\w+)(?:\s+WHERE\s+(.*?))?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex Condition = new Regex(@"\G\s*(\w+)\s*=\s*(?:'((?:[^'\\]|\\.)*)'|([^\s']+))(?:\s+and\s+(?=\S)|\s*$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private readonly ManagementScope scope;
        private readonly ObjectQuery query;

        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
            this.scope = scope;
            this.query = query;
        }

        public ManagementObjectCollection Get()
        {
            Match select = Select.Match(query.QueryString);
            if (!select.Success)
                throw new ArgumentException("Invalid query " + query.QueryString);
            var conditions = new List<KeyValuePair<string, string>>();
            string where = select.Groups[2].Value;
            for (int at = 0; at < where.Length; )
            {
                Match c = Condition.Match(where, at);
                if (!c.Success)
                    throw new ArgumentException("Invalid query " + query.QueryString);
                conditions.Add(new KeyValuePair<string, string>(c.Groups[1].Value,
                    c.Groups[2].Success ? Regex.Replace(c.Groups[2].Value, @"\\(.)", "$1") : c.Groups[3].Value));
                at += c.Length;
            }

            var found = new List<ManagementObject>();
            foreach (ManagementObject mo in ManagementObject.Read(scope.FileName))
            {
                bool match = string.Equals(mo.ClassName, select.Groups[1].Value, StringComparison.OrdinalIgnoreCase);
                foreach (var c in conditions)
                    match = match && mo.Properties.ContainsKey(c.Key) && string.Equals(Convert.ToString(mo.Properties[c.Key]), c.Value, StringComparison.OrdinalIgnoreCase);
                if (match)
                    found.Add(mo);
            }
            return new ManagementObjectCollection(found);
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementBaseObject
    {
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName]
        {
            get { return Properties[propertyName]; }
            set { Properties[propertyName] = value; }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        private static readonly object FileLock = new object();
        // the methods this stand-in runs, and the CurrentState each leaves the instance in
        private static readonly Dictionary<string, string> States = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "SMS_UserApplicationRequest.Approve", "4" },
            { "SMS_UserApplicationRequest.Deny", "3" },
        };

        internal string ClassName;
        private string fileName;
        private List<ManagementObject> all;

        internal static List<ManagementObject> Read(string fileName)
        {
            var all = new List<ManagementObject>();
            string[] lines;
            lock (FileLock)
                lines = File.ReadAllLines(fileName);
            foreach (string line in lines)
            {
                string text = line.Trim();
                int equals = text.IndexOf('=');
                if (text.StartsWith("[") && text.EndsWith("]"))
                    all.Add(new ManagementObject { ClassName = text.Substring(1, text.Length - 2).Trim(), fileName = fileName, all = all });
                else if (equals > 0 && all.Count > 0)
                {
                    string value = text.Substring(equals + 1).Trim();
                    all[all.Count - 1].Properties[text.Substring(0, equals).Trim()] = value.Length == 0 ? null : value;
                }
            }
            return all;
        }

        private string StateAfter(string methodName)
        {
            string state;
            if (!States.TryGetValue(ClassName + "." + methodName, out state))
                throw new ArgumentException(ClassName + " has no method " + methodName);
            return state;
        }

        public ManagementBaseObject GetMethodParameters(string methodName)
        {
            StateAfter(methodName);
            return new ManagementBaseObject();
        }

        public ManagementBaseObject InvokeMethod(string methodName, ManagementBaseObject inParameters, object options)
        {
            Properties["CurrentState"] = StateAfter(methodName);
            object comments;
            inParameters.Properties.TryGetValue("Comments", out comments);
            Properties["ApproverComments"] = comments;
            var text = new StringBuilder();
            foreach (ManagementObject mo in all)
            {
                text.Append('[').Append(mo.ClassName).AppendLine("]");
                foreach (var p in mo.Properties)
                    text.Append(p.Key).Append(" = ").AppendLine(Convert.ToString(p.Value));
                text.AppendLine();
            }
            lock (FileLock)
                File.WriteAllText(fileName, text.ToString());
            var result = new ManagementBaseObject();
            result["ReturnValue"] = 0;
            return result;
        }
    }
}
