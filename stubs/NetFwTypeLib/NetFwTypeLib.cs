// Stand-in for the Windows Firewall COM library NetFwTypeLib. Windows Firewall is a service of the
// operating system and is not rebuilt: these types keep the rules they are given in an XML file,
// so adding, finding and removing rules really happen. The file is named by the environment
// variable NETFW_RULES_FILE, else it is ~/.local/share/NetFwTypeLib/FirewallRules.xml (a folder
// under the user's home stands in for the machine-wide firewall store). The classes carry the
// ProgIDs of the COM classes they stand in for.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace NetFwTypeLib
{
    public enum NET_FW_ACTION_
    {
        NET_FW_ACTION_BLOCK = 0,
        NET_FW_ACTION_ALLOW = 1,
        NET_FW_ACTION_MAX = 2,
    }

    public enum NET_FW_RULE_DIRECTION_
    {
        NET_FW_RULE_DIR_IN = 1,
        NET_FW_RULE_DIR_OUT = 2,
        NET_FW_RULE_DIR_MAX = 3,
    }

    public enum NET_FW_IP_PROTOCOL_
    {
        NET_FW_IP_PROTOCOL_TCP = 6,
        NET_FW_IP_PROTOCOL_UDP = 17,
        NET_FW_IP_PROTOCOL_ANY = 256,
    }

    public interface INetFwRule
    {
        string Name { get; set; }
        string Description { get; set; }
        string ApplicationName { get; set; }
        int Protocol { get; set; }
        string LocalPorts { get; set; }
        NET_FW_RULE_DIRECTION_ Direction { get; set; }
        string InterfaceTypes { get; set; }
        bool Enabled { get; set; }
        string Grouping { get; set; }
        NET_FW_ACTION_ Action { get; set; }
    }

    public interface INetFwRules : IEnumerable
    {
        int Count { get; }
        void Add(INetFwRule rule);
        void Remove(string name);
        INetFwRule Item(string name);
    }

    public interface INetFwPolicy2
    {
        INetFwRules Rules { get; }
    }

    [ProgId("HNetCfg.FWRule")]
    public class NetFwRule : INetFwRule
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string ApplicationName { get; set; }
        public int Protocol { get; set; } = (int)NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_ANY;
        public string LocalPorts { get; set; }
        public NET_FW_RULE_DIRECTION_ Direction { get; set; } = NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN;
        public string InterfaceTypes { get; set; } = "All";
        public bool Enabled { get; set; }
        public string Grouping { get; set; }
        public NET_FW_ACTION_ Action { get; set; } = NET_FW_ACTION_.NET_FW_ACTION_ALLOW;
    }

    [ProgId("HNetCfg.FwPolicy2")]
    public class NetFwPolicy2 : INetFwPolicy2
    {
        public INetFwRules Rules { get; } = new NetFwRules();
    }

    /// <summary> The rules of the store file; every change is written back at once. </summary>
    internal class NetFwRules : INetFwRules
    {
        internal static string StorePath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("NETFW_RULES_FILE");
                return string.IsNullOrEmpty(path)
                    ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "NetFwTypeLib", "FirewallRules.xml")
                    : path;
            }
        }

        public int Count => Load().Count;

        public void Add(INetFwRule rule)
        {
            List<INetFwRule> rules = Load();
            rules.Add(rule);
            Save(rules);
        }

        /// <summary> Removes the first rule of that name; a name that is not there changes nothing. </summary>
        public void Remove(string name)
        {
            List<INetFwRule> rules = Load();
            INetFwRule rule = rules.FirstOrDefault(r => r.Name == name);
            if (rule != null)
            {
                rules.Remove(rule);
                Save(rules);
            }
        }

        /// <summary>
        /// Each call reads the file again and builds new rule objects. Setting a property on a rule
        /// got here, or by enumerating, is therefore never written to the store. Windows Firewall
        /// differs: there such a change takes effect on the live rule at once.
        /// </summary>
        public INetFwRule Item(string name)
        {
            INetFwRule rule = Load().FirstOrDefault(r => r.Name == name);
            if (rule == null)
            {
                throw new FileNotFoundException("The firewall rule does not exist: " + name);
            }

            return rule;
        }

        public IEnumerator GetEnumerator() => Load().GetEnumerator();

        private static List<INetFwRule> Load()
        {
            if (!File.Exists(StorePath))
            {
                return new List<INetFwRule>();
            }

            // Protocol, Direction, Enabled and Action are read through explicit casts, so a Rule
            // element that lacks one of them makes the load throw. Files written by Save always
            // carry these four attributes.
            return XDocument.Load(StorePath).Root.Elements("Rule").Select(e => (INetFwRule)new NetFwRule
            {
                Name = (string)e.Attribute("Name"),
                Description = (string)e.Attribute("Description"),
                ApplicationName = (string)e.Attribute("ApplicationName"),
                Protocol = (int)e.Attribute("Protocol"),
                LocalPorts = (string)e.Attribute("LocalPorts"),
                Direction = (NET_FW_RULE_DIRECTION_)(int)e.Attribute("Direction"),
                InterfaceTypes = (string)e.Attribute("InterfaceTypes"),
                Enabled = (bool)e.Attribute("Enabled"),
                Grouping = (string)e.Attribute("Grouping"),
                Action = (NET_FW_ACTION_)(int)e.Attribute("Action"),
            }).ToList();
        }

        private static XAttribute Attribute(string name, string value) => value == null ? null : new XAttribute(name, value);

        private static void Save(List<INetFwRule> rules)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(StorePath)));
            new XDocument(new XElement("FirewallRules", rules.Select(r => new XElement("Rule",
                Attribute("Name", r.Name),
                Attribute("Description", r.Description),
                Attribute("ApplicationName", r.ApplicationName),
                new XAttribute("Protocol", r.Protocol),
                Attribute("LocalPorts", r.LocalPorts),
                new XAttribute("Direction", (int)r.Direction),
                Attribute("InterfaceTypes", r.InterfaceTypes),
                new XAttribute("Enabled", r.Enabled),
                Attribute("Grouping", r.Grouping),
                new XAttribute("Action", (int)r.Action))))).Save(StorePath);
        }
    }
}
