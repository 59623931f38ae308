// Stand-in for Windows' WMI service, which System.Management queries and Mono does not implement.
// It takes the class and property names from a query's SELECT ... FROM ..., and answers each property
// of that class's one instance from the environment variable CLASS_PROPERTY in capitals
// (WIN32_OPERATINGSYSTEM_SERIALNUMBER for "SELECT serialnumber FROM Win32_OperatingSystem").
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ConnectionOptions
    {
    }

    public class ManagementScope
    {
        public ManagementScope(string path, ConnectionOptions options)
        {
        }
    }

    public class ObjectQuery
    {
        public ObjectQuery(string queryString)
        {
            QueryString = queryString;
        }

        public string QueryString { get; }
    }

    public class ManagementObjectSearcher
    {
        private readonly ObjectQuery query;

        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
            this.query = query;
        }

        public ManagementObjectCollection Get()
        {
            Match select = Regex.Match(query.QueryString, @"^\s*SELECT\s+(.+?)\s+FROM\s+(\w+)", RegexOptions.IgnoreCase);
            ManagementObject instance = new ManagementObject();
            foreach (string name in select.Groups[1].Value.Split(','))
            {
                string property = name.Trim();
                instance.Properties[property] = Environment.GetEnvironmentVariable((select.Groups[2].Value + "_" + property).ToUpperInvariant());
            }
            return new ManagementObjectCollection { instance };
        }
    }

    public class ManagementObjectCollection : List<ManagementObject>
    {
    }

    public class ManagementObject
    {
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string propertyName]
        {
            get { return Properties[propertyName]; }
        }
    }
}
