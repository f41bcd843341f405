// Stand-in for WMI, a Windows service, and its client library System.Management, which Mono
// lacks. It answers a query "SELECT a, b FROM Class" from the folder named by WMI_DIR (else
// wmi/ beside this dll): Class.txt holds one instance a line, as Name=Value pairs separated by
// white space; a missing file gives no instances. An instance holds only the selected
// properties, and reading one that it lacks throws, as WMI does. Only the members that the
// program calls are here.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string query;

        public ManagementObjectSearcher(string query)
        {
            this.query = query;
        }

        public ManagementBaseObject[] Get()
        {
            Match match = Regex.Match(query, @"SELECT\s+(.+?)\s+FROM\s+(\w+)", RegexOptions.IgnoreCase);
            string[] selected = match.Groups[1].Value.Split(',').Select(name => name.Trim()).ToArray();
            string folder = Environment.GetEnvironmentVariable("WMI_DIR");
            if (string.IsNullOrEmpty(folder))
            {
                folder = Path.Combine(Path.GetDirectoryName(typeof(ManagementObjectSearcher).Assembly.Location), "wmi");
            }
            string file = Path.Combine(folder, match.Groups[2].Value + ".txt");
            List<ManagementBaseObject> instances = new List<ManagementBaseObject>();
            if (!File.Exists(file))
            {
                return instances.ToArray();
            }
            foreach (string line in File.ReadAllLines(file).Where(line => line.Trim() != ""))
            {
                Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                foreach (string pair in line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
                {
                    string name = pair.Substring(0, pair.IndexOf('='));
                    if (selected.Contains(name, StringComparer.OrdinalIgnoreCase))
                    {
                        properties[name] = pair.Substring(name.Length + 1);
                    }
                }
                instances.Add(new ManagementBaseObject(properties));
            }
            return instances.ToArray();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementBaseObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementBaseObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        /// <summary>
        /// Throws KeyNotFoundException for a property that the instance lacks or the query did
        /// not select.
        /// </summary>
        public object this[string propertyName] => properties[propertyName];
    }
}
