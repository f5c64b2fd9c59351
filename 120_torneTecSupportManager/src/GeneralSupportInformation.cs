using System.Collections.Generic;
using System.Reflection;
using torneTec.Common.Matlab;
using torneTec.SessionManager;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.InformationProvider.Crashes;
using torneTec.SupportManager.InformationProvider.Hardware;
using torneTec.SupportManager.InformationProvider.InstallationSettings;
using torneTec.SupportManager.InformationProvider.License;
using torneTec.SupportManager.InformationProvider.Logging;
using torneTec.SupportManager.InformationProvider.Manifest;
using torneTec.SupportManager.InformationProvider.Matlab;
using torneTec.SupportManager.InformationProvider.Misc;
using torneTec.SupportManager.InformationProvider.Python;
using torneTec.SupportManager.Interfaces;

namespace torneTec.SupportManager
{
    /// <summary>
    /// A group of the support manager's own information providers, one category per provider
    /// category in the order the providers are listed. Items of a category that no contributing
    /// plugin asks for start deselected.
    /// </summary>
    internal abstract class ProviderSupportInformationGroup : SupportInformationGroup, IGeneralSupportInformation
    {
        /// <summary>True when the group's items belong to the basic report.</summary>
        protected abstract bool IsBasic { get; }

        protected abstract IEnumerable<ISupportInformation> CreateProviders(SupportManager supportManager);

        /// <summary>
        /// Categories are matched by equal Category and created in the order they first appear.
        /// Items keep the providers' order.
        /// </summary>
        internal override void ConfigureCategories(SupportManager supportManager, ICollection<SupportCategory> preselectedCategories)
        {
            foreach (ISupportInformation provider in this.CreateProviders(supportManager))
            {
                try
                {
                    SupportInformationCategory category = null;
                    foreach (SupportInformationCategory existing in this)
                    {
                        if (existing.Category == provider.Category)
                        {
                            category = existing;
                            break;
                        }
                    }
                    if (category == null)
                    {
                        // The category is added before its item, so if creating the wrapper
                        // throws, an empty category can remain.
                        category = new SupportInformationCategory(provider.Category);
                        this.Add(category);
                    }

                    var wrapper = new SupportInformationWrapper(provider, this.IsBasic);
                    // A null or empty preselection keeps the selection the wrapper starts with.
                    // Otherwise, items of categories not listed start deselected.
                    if (preselectedCategories != null && preselectedCategories.Count > 0 && !preselectedCategories.Contains(provider.Category))
                    {
                        wrapper.IsSelected = false;
                    }
                    category.Add(wrapper);
                }
                catch (System.Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method " + MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, ex);
                }
            }
        }
    }

    /// <summary>General information of this computer: always part of a report.</summary>
    internal class GeneralSupportInformation : ProviderSupportInformationGroup
    {
        public override string DisplayName => "General information";

        protected override bool IsBasic => true;

        protected override IEnumerable<ISupportInformation> CreateProviders(SupportManager supportManager)
        {
            // One instance is shared by the three MATLAB providers below.
            var matlab = new InstallServiceProvider();
            // Order here sets the order of categories and items in the group.
            return new ISupportInformation[]
            {
                new AvailableSoftwareUpdates(),
                new AppExtensionsInformation(supportManager),
                new EncryptedArchivesState(supportManager),
                new ConfigFiles(supportManager),
                new AdditionalConfigFiles(),
                new InstallationManagerLogFiles(),
                new InstallationHistoryLogFile(),
                new InstallationManagerKeyStoreFiles(),
                new InstallationManagerAdditionalFiles(),
                new InstallationManagerProductIntegration(),
                new SetupLogFiles(),
                new DeploymentToolsetLogFiles(),
                new BaseUCDFiles(),
                new LogFiles(),
                new MessageHandlerCentralLogFile(),
                new DocumentsAndSettingsInformationWrapper(),
                new CmContainers(),
                new AvailableLicenses(),
                new PlatformManagementFiles(),
                new InstalledMatlabVersions(supportManager, matlab),
                new MatlabPaths(matlab),
                new ActiveMatlabAutomationServer(matlab),
                new MatlabIntegrationFiles(),
                new UtilitiesLogFiles(),
                new RecentProductDumpFiles(),
            };
        }
    }

    /// <summary>Information that takes long to collect: part of a report only when asked for.</summary>
    internal class ExtendedGeneralSupportInformation : ProviderSupportInformationGroup
    {
        public override string DisplayName => "Extended general information";

        protected override bool IsBasic => false;

        protected override IEnumerable<ISupportInformation> CreateProviders(SupportManager supportManager)
        {
            return new ISupportInformation[]
            {
                new ProductDumpFiles(),
                new CodeMeterLogFiles(),
                new CommandSearchPath(),
                new ManifestEventLogEntries(),
                new CYREVIKTypeLibInformation(),
                new PythonLogFiles(),
                new PythonModuleVersions(),
                new PythonModuleVersions64(),
                new Python36ModuleVersions64(),
                new Python39ModuleVersions64(),
                new Python311ModuleVersions64(),
                new Python312ModuleVersions64(),
                new PythonMachineRegInfo(),
                new PythonUserRegInfo(),
                new PythonSystemDirectoryDependencyInfo(),
                new DeviceAccessService(),
                new DeviceDriverState(),
                new DeviceDriverState64(),
                new JALRENORNetServiceState(),
                new JALRENORNetServiceState64(),
                new PlatformManagementServiceState(),
                new ServiceStateDispatchMessageService(),
                new MessageHandlerServiceState(),
            };
        }
    }
}
