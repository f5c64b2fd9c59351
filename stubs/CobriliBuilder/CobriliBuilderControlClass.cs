// Stand-in for the help builder's COM control as its interop assembly exposes it
// (Interop.CobriliBuilderCtrl.CobriliBuilderControlClass). The builder belongs to another program and
// is not rebuilt: this class only keeps the global settings it is given, in the file
// CobriliBuilderGlobalSettings.xml beside this assembly (the help installation folder).
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Interop.CobriliBuilderCtrl
{
    public class CobriliBuilderControlClass
    {
        public const string SettingsFileName = "CobriliBuilderGlobalSettings.xml";

        private bool uninitialized;

        /// <summary>
        /// Stores VALUE under NAME in the settings group; false when the control was released, a
        /// name is empty or the file could not be written.
        /// </summary>
        public bool SetCustomGlobalSetting(string group, string name, string value)
        {
            if (uninitialized || string.IsNullOrEmpty(group) || string.IsNullOrEmpty(name))
            {
                return false;
            }

            string path = Path.Combine(Path.GetDirectoryName(typeof(CobriliBuilderControlClass).Assembly.Location), SettingsFileName);
            try
            {
                XDocument document = File.Exists(path) ? XDocument.Load(path) : new XDocument(new XElement("GlobalSettings"));
                XElement groupElement = document.Root.Elements("Group").FirstOrDefault(g => (string)g.Attribute("Name") == group);
                if (groupElement == null)
                {
                    groupElement = new XElement("Group", new XAttribute("Name", group));
                    document.Root.Add(groupElement);
                }

                XElement setting = groupElement.Elements("Setting").FirstOrDefault(s => (string)s.Attribute("Name") == name);
                if (setting == null)
                {
                    setting = new XElement("Setting", new XAttribute("Name", name));
                    groupElement.Add(setting);
                }

                setting.SetAttributeValue("Value", value ?? string.Empty);
                document.Save(path);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary> Releases the control; later settings are refused. </summary>
        public void Uninit()
        {
            uninitialized = true;
        }
    }
}
