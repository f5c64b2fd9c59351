// String, GUID and command line helpers of the setup generator, written from the bootstrapper's (005) calls.
using System;
using System.Collections.Generic;
using System.Text;

namespace torneTec.SetupGen.Helpers.Parser
{
    public static class Parser
    {
        /// <summary>Escapes '\' and the list separators '|' ';' '=' so a value can sit in a saved list.</summary>
        public static string EscapeSaveString(string value)
        {
            // Null gives an empty string, so null and "" cannot be told apart after escaping.
            if (value == null)
                return string.Empty;
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                // Each of '\', '|', ';', '=' and ',' gets a '\' in front, so "a|b" becomes "a\|b".
                if (c == '\\' || c == '|' || c == ';' || c == '=' || c == ',')
                    sb.Append('\\');
                sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>Reverses <see cref="EscapeSaveString"/>.</summary>
        public static string UnescapeSaveString(this string value)
        {
            if (value == null)
                return string.Empty;
            StringBuilder sb = new StringBuilder(value.Length);
            for (int i = 0; i < value.Length; i++)
            {
                // A '\' drops out and the character after it is copied as it is, whatever it is,
                // so "a\|b" gives "a|b" again. A lone '\' at the end has no follower and stays.
                if (value[i] == '\\' && i + 1 < value.Length)
                    i++;
                sb.Append(value[i]);
            }
            return sb.ToString();
        }

        public static byte[] ToUnicodeByteArray(string value)
        {
            // UTF-16 little-endian, two bytes per char here, with no byte order mark; null gives
            // an empty array.
            return Encoding.Unicode.GetBytes(value ?? string.Empty);
        }

        public static string FromUnicodeByteArray(byte[] data, int length)
        {
            // The length counts bytes, not chars, and is cut down to the array's length so a
            // stated length longer than the buffer still decodes what is there.
            return Encoding.Unicode.GetString(data, 0, Math.Min(length, data.Length));
        }
    }
}

namespace torneTec.SetupGen.Helpers.MsiGuid
{
    public static class MsiGuid
    {
        public static bool IsGuid(string value, out Guid guid)
        {
            return Guid.TryParse(value, out guid);
        }

        /// <summary>The packed form of a GUID that Windows Installer uses in the registry (each group reversed).</summary>
        public static string GetCompressedGUID(string guidString)
        {
            // new Guid throws on null or text that is not a GUID; "N" gives 32 hex digits without
            // dashes or braces.
            string hex = new Guid(guidString).ToString("N").ToUpperInvariant();
            StringBuilder sb = new StringBuilder(32);
            // The first three groups are reversed digit by digit; for 12345678-9ABC-DEF0-... this
            // gives 87654321, CBA9 and 0FED.
            sb.Append(Reverse(hex.Substring(0, 8))).Append(Reverse(hex.Substring(8, 4))).Append(Reverse(hex.Substring(12, 4)));
            for (int i = 16; i < 32; i += 2)
                sb.Append(hex[i + 1]).Append(hex[i]);
            return sb.ToString();
        }

        private static string Reverse(string s)
        {
            char[] chars = s.ToCharArray();
            Array.Reverse(chars);
            return new string(chars);
        }
    }
}

namespace torneTec.SetupGen.Helpers
{
    /// <summary>Instances of one product differ in the last hex digit of their GUIDs.</summary>
    public static class InstanceGuids
    {
        public static char GetLastDigit(string guid)
        {
            string trimmed = (guid ?? string.Empty).TrimEnd('}');
            // All closing braces at the end are trimmed first; an empty or null value gives '0'.
            return trimmed.Length == 0 ? '0' : trimmed[trimmed.Length - 1];
        }

        public static string ReplaceLastDigit(this string guid, char digit)
        {
            if (string.IsNullOrEmpty(guid))
                return guid;
            // With a closing brace the digit before it is replaced, otherwise the last character.
            int index = guid.EndsWith("}") ? guid.Length - 2 : guid.Length - 1;
            return guid.Substring(0, index) + digit + guid.Substring(index + 1);
        }
    }

    /// <summary>
    /// Parses "-name value value ..." / "name=value" argument lists: each name maps to the values after it.
    /// </summary>
    public class CmdArgParser
    {
        /// <summary>
        /// Names compare without regard to case, so "-Mode" and "-mode" fill the same list.
        /// </summary>
        private readonly Dictionary<string, List<object>> parameters = new Dictionary<string, List<object>>(StringComparer.OrdinalIgnoreCase);

        public CmdArgParser(string[] args)
        {
            string current = null;
            foreach (string raw in args ?? new string[0])
            {
                string arg = raw.Trim();
                if (arg.Length == 0)
                    continue;
                int eq = arg.IndexOf('=');
                // A name can have several leading '-' or '/'; all are stripped.
                if (arg.StartsWith("-") || arg.StartsWith("/"))
                {
                    current = arg.TrimStart('-', '/');
                    eq = current.IndexOf('=');
                    if (eq > 0)
                    {
                        Add(current.Substring(0, eq), current.Substring(eq + 1));
                        // With "name=value" in the same argument no later values attach to it; for
                        // "-files a b /mode=fast c" files gets a and b, mode gets fast, and c
                        // stands as a name with no values.
                        current = null;
                    }
                    else
                        Add(current, null);
                }
                else if (eq > 0)
                {
                    // A plain "name=value" leaves the current name unchanged, so later plain
                    // values still go to the last '-' name.
                    Add(arg.Substring(0, eq), arg.Substring(eq + 1));
                }
                else if (current != null)
                {
                    Add(current, arg);
                }
                else
                {
                    Add(arg, null);
                }
            }
        }

        private void Add(string name, string value)
        {
            if (!parameters.TryGetValue(name, out List<object> values))
                parameters[name] = values = new List<object>();
            // A null value only registers the name, so Contains is true and the indexer returns an
            // empty list; repeated names append to the same list.
            if (value != null)
                values.Add(value);
        }

        /// <summary>The values given after the name; null when the name is not given.</summary>
        public List<object> this[string name]
        {
            get { return parameters.TryGetValue(name, out List<object> values) ? values : null; }
        }

        public bool Contains(string name)
        {
            return parameters.ContainsKey(name);
        }
    }
}
