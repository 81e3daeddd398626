// Stand-in for WMI and a Hyper-V host: the System.Management types the program calls, answered by
// the stand-in host in Host.cs (configured by hyperv-host.txt beside this assembly).
using System.Collections;
using System.Globalization;

namespace System.Management
{
    public class ConnectionOptions
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string Authority { get; set; }
    }

    public class ObjectGetOptions
    {
    }

    public class InvokeMethodOptions
    {
    }

    /// <summary>
    /// The real TextFormat also has Mof, listed first, so CimDtd20 and WmiDtd20 are 1 and 2 there
    /// but 0 and 1 in this stub.
    /// </summary>
    public enum TextFormat
    {
        CimDtd20,
        WmiDtd20
    }

    public enum ManagementStatus
    {
        NotFound,
        InvalidQuery,
        InvalidNamespace,
        InvalidMethod
    }

    public class ManagementException : SystemException
    {
        internal ManagementException(ManagementStatus code, string message) : base(message)
        {
            ErrorCode = code;
        }

        public ManagementStatus ErrorCode { get; private set; }

        public ManagementBaseObject ErrorInformation { get { return null; } }
    }

    public class ManagementScope
    {
        internal string Server;
        internal string Namespace;
        private ConnectionOptions options;
        private bool connected;

        public ManagementScope(string path, ConnectionOptions options)
        {
            if (path.StartsWith("\\\\"))
            {
                int i = path.IndexOf('\\', 2);
                Server = path.Substring(2, i - 2);
                Namespace = path.Substring(i + 1);
            }
            else
            {
                Server = ".";
                Namespace = path;
            }
            this.options = new ConnectionOptions();
            if (options != null)
            {
                this.options.Username = options.Username;
                this.options.Password = options.Password;
                this.options.Authority = options.Authority;
            }
        }

        public ConnectionOptions Options { get { return options; } }

        public void Connect()
        {
            Host.Connect(Server, Namespace, options);
            connected = true;
        }

        internal void EnsureConnected()
        {
            if (!connected)
                Connect();
        }
    }

    public class ManagementPath
    {
        public ManagementPath(string path)
        {
            Path = path;
        }

        public string Path { get; private set; }
    }

    public class ObjectQuery
    {
        public ObjectQuery(string query)
        {
            QueryString = query;
        }

        public string QueryString { get; set; }
    }

    public class ManagementObjectSearcher
    {
        private ManagementScope scope;

        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
            this.scope = scope;
            Query = query;
        }

        public ObjectQuery Query { get; set; }

        public ManagementObjectCollection Get()
        {
            scope.EnsureConnected();
            return new ManagementObjectCollection(scope, Host.Instance.Query(scope.Namespace, Query.QueryString));
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private ArrayList items = new ArrayList();

        internal ManagementObjectCollection(ManagementScope scope, Row[] rows)
        {
            foreach (Row r in rows)
                items.Add(new ManagementObject(scope, r));
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class PropertyData
    {
        internal PropertyData(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }

        public bool IsArray { get { return Value is Array; } }
    }

    public class PropertyDataCollection
    {
        private ManagementBaseObject owner;

        internal PropertyDataCollection(ManagementBaseObject owner)
        {
            this.owner = owner;
        }

        public PropertyData this[string name] { get { return new PropertyData(owner[name]); } }
    }

    public class ManagementBaseObject : IDisposable
    {
        internal Row row;

        internal ManagementBaseObject(Row row)
        {
            this.row = row;
        }

        internal virtual Row Data { get { return row; } }

        public object this[string name]
        {
            get
            {
                object v;
                if (!Data.Props.TryGetValue(name, out v))
                    throw new ManagementException(ManagementStatus.NotFound, "Not found ");
                return v;
            }
            set { Data.Props[name] = value; }
        }

        public PropertyDataCollection Properties { get { return new PropertyDataCollection(this); } }

        /// <summary>
        /// The format is ignored here; the real GetText returns MOF or the requested XML form,
        /// while this stub returns the row's own text whatever is asked.
        /// </summary>
        public string GetText(TextFormat format)
        {
            return Data.ToText();
        }

        /// <summary>
        /// Does nothing in this stub; the real Dispose releases the underlying WMI object.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementScope scope;
        private string path;

        internal ManagementObject(ManagementScope scope, Row row) : base(row)
        {
            this.scope = scope;
            path = row.PathIn(scope.Namespace);
        }

        public ManagementObject(ManagementScope scope, ManagementPath path, ObjectGetOptions options) : base(null)
        {
            this.scope = scope;
            this.path = path.Path;
        }

        internal override Row Data
        {
            get
            {
                if (row == null)
                    Get();
                return row;
            }
        }

        public ManagementPath Path { get { return new ManagementPath(path); } }

        public void Get()
        {
            scope.EnsureConnected();
            row = Host.Instance.GetByPath(scope.Namespace, path);
        }

        /// <summary>
        /// methodName is ignored, and the object starts with no properties, so any name can be set
        /// on it; the real call returns an object shaped by the method's declared in-parameters.
        /// </summary>
        public ManagementBaseObject GetMethodParameters(string methodName)
        {
            return new ManagementBaseObject(new Row("__PARAMETERS"));
        }

        /// <summary>
        /// The options are ignored here, unlike the real call, which applies them (for example a
        /// timeout).
        /// </summary>
        public ManagementBaseObject InvokeMethod(string methodName, ManagementBaseObject inParameters, InvokeMethodOptions options)
        {
            scope.EnsureConnected();
            return new ManagementBaseObject(Host.Instance.Invoke(Data, methodName, inParameters.row));
        }

        public ManagementObjectCollection GetRelated(string relatedClass)
        {
            scope.EnsureConnected();
            return new ManagementObjectCollection(scope, Host.Instance.RelatedTo(Data, relatedClass));
        }
    }

    public class ManagementClass : ManagementObject
    {
        private string className;

        public ManagementClass(ManagementScope scope, ManagementPath path, ObjectGetOptions options) : base(scope, path, options)
        {
            className = path.Path;
        }

        public ManagementObject CreateInstance()
        {
            return new ManagementObject(scope, new Row(className));
        }

        public ManagementObjectCollection GetInstances()
        {
            scope.EnsureConnected();
            return new ManagementObjectCollection(scope, Host.Instance.Query(scope.Namespace, "select * from " + className));
        }
    }

    public static class ManagementDateTimeConverter
    {
        /// <summary>
        /// Reads a DMTF date "yyyyMMddHHmmss.ffffff+UUU" (UUU = minutes east of UTC) as local time.
        /// </summary>
        public static DateTime ToDateTime(string dmtfDate)
        {
            DateTime t = DateTime.ParseExact(dmtfDate.Substring(0, 21), "yyyyMMddHHmmss.ffffff", CultureInfo.InvariantCulture);
            int offset = int.Parse(dmtfDate.Substring(21), CultureInfo.InvariantCulture);
            return DateTime.SpecifyKind(t.AddMinutes(-offset), DateTimeKind.Utc).ToLocalTime();
        }
    }
}
