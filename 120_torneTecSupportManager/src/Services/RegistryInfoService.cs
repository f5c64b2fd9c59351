using System;
using System.Security;
using System.Text;
using Microsoft.Win32;

namespace torneTec.SupportManager.Services
{
    /// <summary>
    /// Lists a registry key, its values and (when Recursive) its sub keys. The same object answers
    /// for the 32-bit and the 64-bit view; the interface it is used through picks the view.
    /// </summary>
    internal class RegistryInfoService :
        SessionManager.Interfaces.Support.Services.IRegistryInfoService32,
        SessionManager.Interfaces.Support.Services.IRegistryInfoService64,
        SessionManagerInterfaces.Support.Services.IRegistryInfoService32,
        SessionManagerInterfaces.Support.Services.IRegistryInfoService64
    {
        public RegistryHive BaseKey { get; set; } = RegistryHive.LocalMachine;

        public string SubKey { get; set; } = string.Empty;

        public bool Recursive { get; set; }

        /// <summary>The default view of this process.</summary>
        public string DisplayRepresentation => this.GetDisplayRepresentation(RegistryView.Default);

        public string XMLRepresentation => this.GetXmlRepresentation(RegistryView.Default);

        /// <summary>
        /// Calls through this interface read the 32-bit view. The public members read the process's
        /// default view, which is the 64-bit view in a 64-bit process.
        /// </summary>
        string SessionManager.Interfaces.Support.Services.IRegistryInfoService.DisplayRepresentation => this.GetDisplayRepresentation(RegistryView.Registry32);

        string SessionManager.Interfaces.Support.Services.IRegistryInfoService.XMLRepresentation => this.GetXmlRepresentation(RegistryView.Registry32);

        private string GetDisplayRepresentation(RegistryView view)
        {
            var builder = new StringBuilder();
            try
            {
                using (RegistryKey baseKey = RegistryKey.OpenBaseKey(this.BaseKey, view))
                using (RegistryKey key = baseKey.OpenSubKey(this.SubKey ?? string.Empty))
                {
                    string name = $"{baseKey.Name}\\{this.SubKey}";
                    if (key == null)
                    {
                        // A missing key is reported as text, not as an error.
                        builder.AppendLine($"[{name}] not found");
                    }
                    else
                    {
                        this.Append(key, builder);
                    }
                }
            }
            catch (Exception ex)
            {
                builder.AppendLine(ex.Message);
            }
            return builder.ToString();
        }

        private void Append(RegistryKey key, StringBuilder builder)
        {
            builder.AppendLine($"[{key.Name}]");
            foreach (string valueName in key.GetValueNames())
            {
                builder.AppendLine($"\"{valueName}\"=\"{key.GetValue(valueName)}\"");
            }
            // Depth first: each sub key's values come right after its own header, and then its sub
            // keys follow.
            if (this.Recursive)
            {
                foreach (string subKeyName in key.GetSubKeyNames())
                {
                    using (RegistryKey subKey = key.OpenSubKey(subKeyName))
                    {
                        // A sub key deleted between listing and opening comes back null and is
                        // skipped.
                        if (subKey != null)
                        {
                            this.Append(subKey, builder);
                        }
                    }
                }
            }
        }

        private string GetXmlRepresentation(RegistryView view)
        {
            // Escaping turns the markup characters of names and values into entities, so the text
            // stays a single text node.
            return "<Registry>" + SecurityElement.Escape(this.GetDisplayRepresentation(view)) + "</Registry>";
        }
    }

    /// <summary>State of a Windows service, read through the service control manager.</summary>
    internal class WindowsServiceInfoService
    {
        private readonly string serviceName;

        internal WindowsServiceInfoService(string serviceName)
        {
            this.serviceName = serviceName;
        }

        internal string GetDisplayRepresentation()
        {
            try
            {
                // The constructor does not check that the service exists; reading DisplayName or
                // Status fails for an unknown service and lands in the catch.
                using (var controller = new System.ServiceProcess.ServiceController(this.serviceName))
                {
                    return $"Service '{this.serviceName}' ({controller.DisplayName}): {controller.Status}\n";
                }
            }
            catch (Exception ex)
            {
                return $"Service '{this.serviceName}': not available ({ex.Message})\n";
            }
        }
    }
}

namespace torneTec.SupportManager.Services.Dependencies
{
    /// <summary>
    /// Lists the modules (file name, file and product version) found under the given folders.
    /// </summary>
    internal class DependencyInfoService : FileListService,
        SessionManager.Interfaces.Support.Services.IDependencyInfoService,
        SessionManagerInterfaces.Support.Services.IDependencyInfoService
    {
        internal DependencyInfoService()
        {
            // Both constructors turn on GetVersions. A further constructor must do the same, or
            // the listing lacks the versions that this type exists to provide.
            this.GetVersions = true;
        }

        internal DependencyInfoService(string[] rootFolders, string[] searchPatterns, bool recursive)
            : base(rootFolders, searchPatterns, recursive)
        {
            this.GetVersions = true;
        }
    }

}
