using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using torneTec.InterfaceDefinitions.PlatformManagement;

// Part of the product's platform management foundation, missing from the sources; written from
// its callers (the firmware manager console): the console's connection to the platform
// management and its view of the registered platforms.
namespace torneTec.PlatformManagement.Foundation.Utils
{
    public class PlatformManagementAccessor : DisposableClass
    {
        private PlatformManagementCoordinator coordinator;

        public IPlatformManagementCoordinator PmCoordinator => coordinator;

        public void Connect()
        {
            coordinator = new PlatformManagementCoordinator();
            coordinator.Connect();
        }

        /// <summary>
        /// Each registered platform, and each member of a multiprocessor platform, as an entry;
        /// scalexioState tells for each entry whether it belongs to a SCALEXIO system.
        /// </summary>
        public void GetRegisteredPlatforms(out List<PlatformObjectBExtended> registeredPlatforms, out List<bool> scalexioState)
        {
            registeredPlatforms = new List<PlatformObjectBExtended>();
            scalexioState = new List<bool>();
            foreach (IPlatformObject platform in coordinator.PlatformObjectManager.GetRegisteredPlatforms())
            {
                List<IPlatformObjectBase> members = (platform as IMultiprocessorPlatform)?.Platforms;
                bool scalexio = platform.ProvidedPlatformType.ToString().IndexOf("SCALEXIO", StringComparison.OrdinalIgnoreCase) >= 0;
                if (members == null || members.Count == 0)
                {
                    registeredPlatforms.Add(new PlatformObjectBExtended(platform, null));
                    scalexioState.Add(scalexio);
                }
                else
                {
                    foreach (IPlatformObjectBase member in members)
                    {
                        registeredPlatforms.Add(new PlatformObjectBExtended(platform, member));
                        scalexioState.Add(scalexio);
                    }
                }
            }
        }

        /// <summary>The registered platform (or member) of that name, else null.</summary>
        public void RegisteredPlatformByPlatformNameGet(string platformName, out PlatformObjectBExtended platform)
        {
            GetRegisteredPlatforms(out List<PlatformObjectBExtended> platforms, out _);
            platform = platforms.FirstOrDefault(p => string.Equals(p.PoName, platformName, StringComparison.OrdinalIgnoreCase))
                ?? platforms.FirstOrDefault(p => string.Equals(p.parent.PoName, platformName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Writes the information of the registered platforms to PlatformManagementSupportInfo.xml in the current directory.</summary>
        public void SupportInfoFileCreate()
        {
            GetRegisteredPlatforms(out List<PlatformObjectBExtended> platforms, out _);
            XElement root = new XElement("SupportInfo");
            foreach (PlatformObjectBExtended platform in platforms)
            {
                XElement element = new XElement("Platform", new XAttribute("Name", platform.PoName), new XAttribute("Type", platform.ProvidedPlatformType));
                if (platform.accessObject() is IPlatformInformation information)
                {
                    foreach (PlatformInformation key in Enum.GetValues(typeof(PlatformInformation)))
                    {
                        if (information.HasPlatformInformation(key))
                        {
                            element.Add(new XElement(key.ToString(), information.GetPlatformInformation(key)));
                        }
                    }
                }
                root.Add(element);
            }
            root.Save(Path.Combine(Directory.GetCurrentDirectory(), "PlatformManagementSupportInfo.xml"));
        }
    }
}
