using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using torneTec.SetupGen.Helpers.Parser;

namespace torneTec.SetupGen.Bootstrapper.DataStores
{
    /// <summary>
    /// The setup's properties (name → value). Properties added with AddDefaultProperty are the
    /// bootstrapper's defaults, and those named "_Bs..." its run state (_BsInstall, _BsModify ...);
    /// the others are the NonBootstrapperProperties that are saved and handed to the MSI packages.
    /// </summary>
    public class PropertyStore
    {
        private readonly Dictionary<string, string> properties = new Dictionary<string, string>(StringComparer.Ordinal);
        private readonly HashSet<string> defaultProperties = new HashSet<string>(StringComparer.Ordinal);

        /// <summary>The store that the whole setup shares.</summary>
        public static PropertyStore GlobalProperties { get; set; } = new PropertyStore();

        /// <summary>The value, empty when the property is not set.</summary>
        public string GetProperty(string name)
        {
            return name != null && properties.TryGetValue(name, out string value) ? value ?? string.Empty : string.Empty;
        }

        public bool Contains(string name)
        {
            return name != null && properties.ContainsKey(name);
        }

        public void AddProperty(string name, string value)
        {
            properties[name] = value ?? string.Empty;
            defaultProperties.Remove(name);
        }

        public void AddDefaultProperty(string name, string value)
        {
            properties[name] = value ?? string.Empty;
            defaultProperties.Add(name);
        }

        public void AddProperties(IDictionary<string, string> values)
        {
            if (values == null)
                return;
            foreach (KeyValuePair<string, string> pair in values)
                AddProperty(pair.Key, pair.Value);
        }

        public void DeleteProperty(string name)
        {
            properties.Remove(name);
            defaultProperties.Remove(name);
        }

        public IDictionary<string, string> NonBootstrapperProperties
        {
            get { return properties.Where(p => !defaultProperties.Contains(p.Key) && !p.Key.StartsWith("_Bs", StringComparison.Ordinal)).ToDictionary(p => p.Key, p => p.Value); }
        }

        /// <summary>One line per property: escaped name '=' escaped value.</summary>
        public static string PropertiesToString(IDictionary<string, string> values)
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, string> pair in values)
                sb.Append(Parser.EscapeSaveString(pair.Key)).Append('=').Append(Parser.EscapeSaveString(pair.Value)).AppendLine();
            return sb.ToString();
        }

        /// <summary>Reads the lines of <see cref="PropertiesToString"/>; false when a line has no unescaped '='.</summary>
        public static bool PropertiesFromString(string text, out IDictionary<string, string> values)
        {
            values = new Dictionary<string, string>();
            using (StringReader reader = new StringReader(text ?? string.Empty))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Length == 0)
                        continue;
                    int eq = -1;
                    for (int i = 0; i < line.Length; i++)
                    {
                        if (line[i] == '\\') { i++; continue; }
                        if (line[i] == '=') { eq = i; break; }
                    }
                    if (eq < 0)
                    {
                        values = null;
                        return false;
                    }
                    values[Parser.UnescapeSaveString(line.Substring(0, eq))] = Parser.UnescapeSaveString(line.Substring(eq + 1));
                }
            }
            return true;
        }
    }
}
