// Stand-in for the maker's BFDX.PO.UIText library (not available): reads a gettext PO language file.
// Each entry's extracted comment ("#. key") names it; its text is msgstr, or msgid where msgstr is empty.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace BFDX.PO.UIText
{
    public class Catalog
    {
        private readonly List<KeyValuePair<string, string>> entries = new List<KeyValuePair<string, string>>();

        public void Load(string path)
        {
            entries.Clear();
            string comment = null, id = null, text = null, field = null;
            foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    if (comment != null && (id != null || text != null))
                    {
                        Add(comment, id, text);
                        comment = id = text = null;
                    }
                    if (line.StartsWith("#."))
                    {
                        comment = line.Substring(2).Trim();
                    }
                    continue;
                }
                if (line.StartsWith("msgid "))
                {
                    field = "id";
                    id = Unquote(line.Substring(6));
                }
                else if (line.StartsWith("msgstr "))
                {
                    field = "str";
                    text = Unquote(line.Substring(7));
                }
                else if (line.StartsWith("\""))
                {
                    if (field == "id") id += Unquote(line); else if (field == "str") text += Unquote(line);
                }
            }
            if (comment != null && (id != null || text != null))
            {
                Add(comment, id, text);
            }
        }

        public Dictionary<string, string> GettextByComment()
        {
            Dictionary<string, string> map = new Dictionary<string, string>();
            foreach (KeyValuePair<string, string> entry in entries)
            {
                map[entry.Key] = entry.Value;
            }
            return map;
        }

        private void Add(string comment, string id, string text)
        {
            entries.Add(new KeyValuePair<string, string>(comment, string.IsNullOrEmpty(text) ? id ?? string.Empty : text));
        }

        private static string Unquote(string value)
        {
            value = value.Trim();
            if (value.Length >= 2 && value[0] == '"' && value[value.Length - 1] == '"')
            {
                value = value.Substring(1, value.Length - 2);
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < value.Length; i++)
            {
                char c = value[i];
                if (c == '\\' && i + 1 < value.Length)
                {
                    char n = value[++i];
                    sb.Append(n == 'n' ? '\n' : n == 't' ? '\t' : n == 'r' ? '\r' : n);
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
    }
}
