// Stand-in for WMI and a Hyper-V host: one class instance (Row), its object path and embedded
// instance text, and the WQL the program writes (Wql).
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace System.Management
{
    /// <summary>
    /// Holds one class instance as a property bag with case-insensitive names, together with the
    /// names of its key properties, which are used to build and match object paths. Wql parses a
    /// query into a class name and a list of conditions, and Matches tests a Row against those
    /// conditions.
    /// </summary>
    internal class Row
    {
        internal string ClassName;
        internal string[] Keys;
        internal Dictionary<string, object> Props = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal Row(string className, params string[] keys)
        {
            ClassName = className;
            Keys = keys;
        }

        internal object this[string name]
        {
            get
            {
                object v;
                Props.TryGetValue(name, out v);
                return v;
            }
            set { Props[name] = value; }
        }

        internal Row Copy()
        {
            Row r = new Row(ClassName, Keys);
            foreach (KeyValuePair<string, object> p in Props)
                r.Props[p.Key] = p.Value is Array ? ((Array)p.Value).Clone() : p.Value;
            return r;
        }

        internal static string Str(object v)
        {
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        /// <summary>\\HOST\namespace:Class.Key="value",... with \ and " escaped in values.</summary>
        internal string PathIn(string ns)
        {
            string p = "\\\\" + Host.Instance.Name + "\\" + ns + ":" + ClassName;
            if (Keys.Length == 0)
                return p;
            return p + "." + string.Join(",", Keys.Select(k => k + "=\"" + Str(this[k]).Replace("\\", "\\\\").Replace("\"", "\\\"") + "\""));
        }

        /// <summary>Splits an object path into namespace (null if relative), class and key values.</summary>
        internal static string ParsePath(string path, out string ns, out Dictionary<string, string> keys)
        {
            ns = null;
            if (path.StartsWith("\\\\"))
            {
                int colon = path.IndexOf(':');
                int slash = path.IndexOf('\\', 2);
                ns = path.Substring(slash + 1, colon - slash - 1);
                path = path.Substring(colon + 1);
            }
            keys = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            int dot = path.IndexOf('.');
            if (dot < 0)
                return path;
            foreach (Match m in Regex.Matches(path.Substring(dot + 1), "(\\w+)\\s*=\\s*('(?:[^'\\\\]|\\\\.)*'|\"(?:[^\"\\\\]|\\\\.)*\"|[^,]*)"))
                keys[m.Groups[1].Value] = Wql.Unquote(m.Groups[2].Value.Trim());
            return path.Substring(0, dot);
        }

        internal bool HasKeys(Dictionary<string, string> keys)
        {
            return keys.All(k => string.Equals(Str(this[k.Key]), k.Value, StringComparison.OrdinalIgnoreCase));
        }

        private static string CimType(Type t)
        {
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.Boolean: return "boolean";
                case TypeCode.Byte: return "uint8";
                case TypeCode.Int16: return "sint16";
                case TypeCode.UInt16: return "uint16";
                case TypeCode.Int32: return "sint32";
                case TypeCode.UInt32: return "uint32";
                case TypeCode.Int64: return "sint64";
                case TypeCode.UInt64: return "uint64";
                default: return "string";
            }
        }

        /// <summary>
        /// Embedded instance text: &lt;INSTANCE CLASSNAME=".."&gt; with one
        /// &lt;PROPERTY NAME=".." TYPE=".."&gt;&lt;VALUE&gt;..&lt;/VALUE&gt;&lt;/PROPERTY&gt; per property
        /// (no VALUE for null) and PROPERTY.ARRAY/VALUE.ARRAY for arrays.
        /// </summary>
        internal string ToText()
        {
            StringBuilder sb = new StringBuilder("<INSTANCE CLASSNAME=\"" + ClassName + "\">");
            foreach (KeyValuePair<string, object> p in Props)
            {
                Array a = p.Value as Array;
                if (a != null)
                {
                    sb.Append("<PROPERTY.ARRAY NAME=\"" + p.Key + "\" TYPE=\"" + CimType(a.GetType().GetElementType()) + "\"><VALUE.ARRAY>");
                    foreach (object e in a)
                        sb.Append("<VALUE>" + SecurityElement.Escape(Str(e)) + "</VALUE>");
                    sb.Append("</VALUE.ARRAY></PROPERTY.ARRAY>");
                }
                else
                {
                    sb.Append("<PROPERTY NAME=\"" + p.Key + "\" TYPE=\"" + CimType(p.Value == null ? typeof(string) : p.Value.GetType()) + "\">");
                    if (p.Value != null)
                        sb.Append("<VALUE>" + SecurityElement.Escape(Str(p.Value)) + "</VALUE>");
                    sb.Append("</PROPERTY>");
                }
            }
            return sb.Append("</INSTANCE>").ToString();
        }

        /// <summary>Reads ToText output back; values stay text (string or string[]).</summary>
        internal static Row FromText(string text)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(text);
            Row r = new Row(doc.DocumentElement.GetAttribute("CLASSNAME"));
            foreach (XmlElement p in doc.DocumentElement.ChildNodes)
            {
                XmlNodeList values = p.GetElementsByTagName("VALUE");
                if (p.Name == "PROPERTY.ARRAY")
                    r[p.GetAttribute("NAME")] = values.Cast<XmlNode>().Select(v => v.InnerText).ToArray();
                else
                    r[p.GetAttribute("NAME")] = values.Count == 0 ? null : values[0].InnerText;
            }
            return r;
        }
    }

    /// <summary>
    /// "select * from C [where P = 'v' AND NOT P like 'x%' ...]" and
    /// "associators of {C.K='v'[,K2='v2']} WHERE [AssocClass=A] ResultClass=R".
    /// </summary>
    internal class Wql
    {
        internal bool Associators;
        internal string Class;
        internal string SourceClass;
        internal Dictionary<string, string> SourceKeys;
        private List<string[]> conditions = new List<string[]>();

        internal static string Unquote(string s)
        {
            if (s.Length >= 2 && (s[0] == '\'' || s[0] == '"'))
                s = Regex.Replace(s.Substring(1, s.Length - 2), "\\\\(.)", "$1");
            return s;
        }

        internal static Wql Parse(string text)
        {
            Wql q = new Wql();
            RegexOptions o = RegexOptions.IgnoreCase | RegexOptions.Singleline;
            // Only "select *" parses here. WQL in WMI also accepts property lists, OR and the
            // comparison operators <, >, <> and !=, and in this stub all of those throw
            // InvalidQuery.
            Match m = Regex.Match(text, "^\\s*select\\s+\\*\\s+from\\s+(\\w+)(?:\\s+where\\s+(.*?))?\\s*$", o);
            if (m.Success)
            {
                q.Class = m.Groups[1].Value;
                if (m.Groups[2].Success)
                    q.ParseWhere(m.Groups[2].Value);
                return q;
            }
            m = Regex.Match(text, "^\\s*associators\\s+of\\s*\\{([^}]*)\\}(?:\\s*where\\s+(.*?))?\\s*$", o);
            if (!m.Success)
                throw new ManagementException(ManagementStatus.InvalidQuery, "Invalid query ");
            q.Associators = true;
            string ns;
            q.SourceClass = Row.ParsePath(m.Groups[1].Value.Trim(), out ns, out q.SourceKeys);
            Match rc = Regex.Match(m.Groups[2].Value, "ResultClass\\s*=\\s*(\\w+)", o);
            q.Class = rc.Success ? rc.Groups[1].Value : null;
            return q;
        }

        // Each condition is { "not" or "", property, "=" or "like", value }, all joined by AND.
        private void ParseWhere(string where)
        {
            List<string> t = Regex.Matches(where, "'(?:[^'\\\\]|\\\\.)*'|\"(?:[^\"\\\\]|\\\\.)*\"|[\\w.%]+|=")
                .Cast<Match>().Select(m => m.Value).ToList();
            int i = 0;
            while (i < t.Count)
            {
                bool not = false;
                while (t[i].Equals("not", StringComparison.OrdinalIgnoreCase))
                {
                    not = !not;
                    i++;
                }
                if (i + 2 >= t.Count || !(t[i + 1] == "=" || t[i + 1].Equals("like", StringComparison.OrdinalIgnoreCase)))
                    throw new ManagementException(ManagementStatus.InvalidQuery, "Invalid query ");
                conditions.Add(new string[] { not ? "not" : "", t[i], t[i + 1].ToLowerInvariant(), Unquote(t[i + 2]) });
                i += 3;
                if (i < t.Count && !t[i++].Equals("and", StringComparison.OrdinalIgnoreCase))
                    throw new ManagementException(ManagementStatus.InvalidQuery, "Invalid query ");
            }
        }

        internal bool Matches(Row r)
        {
            foreach (string[] c in conditions)
            {
                object v = r[c[1]];
                if (v == null)
                    return false;
                string s = Row.Str(v);
                bool hit = c[2] == "="
                    ? string.Equals(s, c[3], StringComparison.OrdinalIgnoreCase)
                    : Regex.IsMatch(s, "^" + Regex.Escape(c[3]).Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (hit == (c[0] == "not"))
                    return false;
            }
            return true;
        }
    }
}
