// INI data and Add/Remove-Programs (ARP) entries of the setup generator, written from the
// bootstrapper's (005) calls. ARP entries live in the registry (Mono's registry here) under
// HKLM\SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\{MainProductCode}.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Win32;

namespace torneTec.SetupGen.Helpers.IniFile
{
    /// <summary>A section: each setting name may hold several values, in the order they were read.</summary>
    public class Section
    {
        public Section(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public Dictionary<string, IList<string>> Settings { get; } = new Dictionary<string, IList<string>>(StringComparer.OrdinalIgnoreCase);

        public bool ContainsSetting(string name)
        {
            return Settings.ContainsKey(name);
        }

        /// <summary>The first value of the setting, null when it is missing.</summary>
        public string Setting(string name)
        {
            return Settings.TryGetValue(name, out IList<string> values) && values.Count > 0 ? values[0] : null;
        }

        /// <summary>All values of the setting (empty when it is missing).</summary>
        public IList<string> AllSettings(string name)
        {
            return Settings.TryGetValue(name, out IList<string> values) ? values : new List<string>();
        }

        public void Add(string name, string value)
        {
            if (!Settings.TryGetValue(name, out IList<string> values))
                Settings[name] = values = new List<string>();
            values.Add(value);
        }
    }

    /// <summary>The sections by name; enumerating gives the names. Settings go into the section added last.</summary>
    public class Sections : NameObjectCollectionBase
    {
        private Section current;

        public Sections() : base(StringComparer.OrdinalIgnoreCase) { }

        public Section AddSection(string name)
        {
            current = (Section)BaseGet(name);
            if (current == null)
            {
                current = new Section(name);
                BaseAdd(name, current);
            }
            return current;
        }

        public void AddSetting(string name, string value)
        {
            if (current == null)
                throw new InvalidOperationException("No section to add the setting \"" + name + "\" to.");
            current.Add(name, value);
        }

        /// <summary>The section, null when it is missing.</summary>
        public Section GetSection(string name)
        {
            return (Section)BaseGet(name);
        }

        public IEnumerable<Section> All
        {
            get { return BaseGetAllValues().Cast<Section>(); }
        }
    }

    /// <summary>Reads and writes INI text: "[Section]" lines and "name=value" lines.</summary>
    public class IniFileHandler
    {
        public Sections Sections { get; private set; } = new Sections();

        /// <summary>The section; an empty one when it is missing.</summary>
        public Section GetSection(string name)
        {
            return Sections.GetSection(name) ?? new Section(name);
        }

        public void ReadFile(string fileName)
        {
            if (!FromString(File.ReadAllText(fileName)))
                throw new InvalidDataException("\"" + fileName + "\" is no INI file.");
        }

        /// <summary>Reads INI text; false when a setting stands before the first section.</summary>
        public bool FromString(string text)
        {
            Sections = new Sections();
            bool hasSection = false;
            foreach (string raw in (text ?? string.Empty).Split(new[] { "\r\n", "\n" }, StringSplitOptions.None))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith(";"))
                    continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    Sections.AddSection(line.Substring(1, line.Length - 2));
                    hasSection = true;
                    continue;
                }
                if (!hasSection)
                    return false;
                int eq = line.IndexOf('=');
                if (eq < 0)
                    Sections.AddSetting(line, string.Empty);
                else
                    Sections.AddSetting(line.Substring(0, eq), line.Substring(eq + 1));
            }
            return true;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (Section section in Sections.All)
            {
                sb.Append('[').Append(section.Name).Append(']').AppendLine();
                foreach (var setting in section.Settings)
                    foreach (string value in setting.Value)
                        sb.Append(setting.Key).Append('=').Append(value).AppendLine();
            }
            return sb.ToString();
        }
    }
}

namespace torneTec.SetupGen.Helpers.Arp
{
    /// <summary>A registry value of an ARP entry with its kind.</summary>
    public class RegistryData
    {
        public RegistryData(RegistryValueKind kind, object value)
        {
            Kind = kind;
            Value = value;
        }

        public RegistryValueKind Kind { get; }
        public object Value { get; }
    }

    /// <summary>The Add/Remove-Programs entry of one installed instance of a product.</summary>
    public class ArpMainEntry
    {
        public const string UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
        private const string ProductCodesValue = "InstalledMsiProductCodes";

        /// <summary>Reads the entry of <paramref name="mainProductCode"/>; an entry that is not in the registry is inactive.</summary>
        public ArpMainEntry(string mainProductCode)
        {
            MainProductCode = mainProductCode;
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(UninstallKey + "\\" + mainProductCode))
            {
                if (key == null)
                    return;
                IsActiveInstance = true;
                foreach (string name in key.GetValueNames())
                    Values[name] = new RegistryData(key.GetValueKind(name), key.GetValue(name));
            }
            InstallLocation = Values.TryGetValue("InstallLocation", out RegistryData location) ? location.Value as string : null;
            if (Values.TryGetValue("DisplayVersion", out RegistryData version) && version.Value is string v && v.Length > 0)
                Version = new MsiVersion(v);
            if (Values.TryGetValue(ProductCodesValue, out RegistryData codes))
                InstalledMsiProductCodes = ((codes.Value as string[]) ?? ((string)codes.Value ?? string.Empty).Split(';')).Where(c => c.Length > 0).ToList();
        }

        /// <summary>A new entry from the setup's info (DisplayName, DisplayVersion, InstallLocation, Publisher ...) and its packages.</summary>
        public ArpMainEntry(string mainProductCode, IDictionary<string, string> info, List<string> productCodes)
        {
            MainProductCode = mainProductCode;
            foreach (var item in info ?? new Dictionary<string, string>())
                Values[item.Key] = new RegistryData(RegistryValueKind.String, item.Value);
            InstalledMsiProductCodes = productCodes ?? new List<string>();
            InstallLocation = info != null && info.TryGetValue("InstallLocation", out string location) ? location : null;
            if (info != null && info.TryGetValue("DisplayVersion", out string version) && !string.IsNullOrEmpty(version))
                Version = new MsiVersion(version);
        }

        public string MainProductCode { get; }
        public bool IsActiveInstance { get; private set; }
        public string InstallLocation { get; private set; }
        public MsiVersion Version { get; private set; }
        public List<string> InstalledMsiProductCodes { get; private set; } = new List<string>();
        public Dictionary<string, RegistryData> Values { get; } = new Dictionary<string, RegistryData>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Writes the entry; the bootstrapper is its uninstall and modify command. Returns the key path.</summary>
        public string WriteArpEntryToRegistry(string bootstrapperPathName)
        {
            string path = UninstallKey + "\\" + MainProductCode;
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(path))
            {
                foreach (var value in Values)
                    key.SetValue(value.Key, value.Value.Value, value.Value.Kind);
                key.SetValue(ProductCodesValue, InstalledMsiProductCodes.ToArray(), RegistryValueKind.MultiString);
                key.SetValue("UninstallString", "\"" + bootstrapperPathName + "\" --uninstall " + MainProductCode);
                key.SetValue("ModifyPath", "\"" + bootstrapperPathName + "\" --modify " + MainProductCode);
            }
            IsActiveInstance = true;
            return "HKEY_LOCAL_MACHINE\\" + path;
        }

        public void RemoveArpEntryFromRegistry()
        {
            Registry.LocalMachine.DeleteSubKeyTree(UninstallKey + "\\" + MainProductCode, false);
            IsActiveInstance = false;
        }

        /// <summary>The installed instances of the product: entries whose code differs from the main product code only in the last digit.</summary>
        public static List<ArpMainEntry> GetAllInstalledInstances(string mainProductCode)
        {
            var instances = new List<ArpMainEntry>();
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(UninstallKey))
            {
                if (key == null || string.IsNullOrEmpty(mainProductCode))
                    return instances;
                string stem = InstanceGuids.ReplaceLastDigit(mainProductCode, '0');
                foreach (string name in key.GetSubKeyNames())
                    if (name.Length == mainProductCode.Length && string.Equals(InstanceGuids.ReplaceLastDigit(name, '0'), stem, StringComparison.OrdinalIgnoreCase))
                        instances.Add(new ArpMainEntry(name));
            }
            return instances;
        }
    }
}
