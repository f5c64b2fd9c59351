/*
 * Support plugin for the product. The session manager passes in the installation set and support
 * services through Initialize, asks GetSupportRelevance whether a product is this one, and then
 * enumerates the four file-based support items. No categories are excluded, and collection is
 * allowed while the product is not running.
 */
namespace torneTec.AutosarCompare.Plugins.SessionManagerPlugin
{
    using System;
    using System.Collections.Generic;
    using torneTec.AutosarCompare.Plugins.SessionManagerPlugin.SupportInformation;
    using torneTec.SessionManager.Interfaces;
    using torneTec.SessionManager.Interfaces.Support;

    public class SupportPlugin : ISupportPlugin
    {
        private IInstallationSet installationSet;
        private IServiceProvider services;

        /// <inheritdoc />
        public void Initialize(IInstallationSet currentInstallationSet, IServiceProvider supportServices)
        {
            // SupportInformationList reads both of these fields, so Initialize must run before
            // that list is enumerated.
            this.installationSet = currentInstallationSet;
            this.services = supportServices;
        }

        public bool GetSupportRelevance(IProduct product)
        {
            return product.UniqueName == Constants.ProductName;
        }

        /// <inheritdoc />
        public IEnumerable<ISupportInformation> SupportInformationList
        {
            get {
                // An iterator: each enumeration builds fresh items, and each item's constructor
                // resolves and configures its file-list service only when it is reached.
                yield return new InstallationInformationFile(this.installationSet, this.services);
                yield return new SetupLogFiles(this.installationSet, this.services);
                yield return new ApplicationLogFiles(this.installationSet, this.services);
                yield return new UserAppData(this.installationSet, this.services);
            }
        }

        /// <inheritdoc />
        public IEnumerable<SupportCategory> ExcludedCategories
        {
            get
            {
                yield break;
            }
        }

        /// <inheritdoc />
        public bool CollectableWhenInactive
        {
            get { return true; }
        }
    }
}
