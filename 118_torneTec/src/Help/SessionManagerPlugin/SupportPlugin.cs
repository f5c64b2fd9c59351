/*
 * Lets the support tooling gather help log files for the HelpDesk product. Initialize must run
 * first to store the installation set and the services. After that, SupportInformationList yields
 * the Cobrili and HelpDesk-access log providers, but only while the installation set contains a
 * product whose UniqueName is exactly HelpDesk.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.Help.SessionManagerPlugin.LogfileProvider;
using torneTec.SessionManager.Interfaces;
using torneTec.SessionManager.Interfaces.Support;

namespace torneTec.Help.SessionManagerPlugin
{
    public class SupportPlugin : ISupportPlugin
    {
        private IInstallationSet? installationSet;
        private IServiceProvider? supportServices;

        public void Initialize(IInstallationSet currentInstallationSet, IServiceProvider currentSupportServices)
        {
            this.installationSet = currentInstallationSet ?? throw new ArgumentNullException(nameof(currentInstallationSet));
            this.supportServices = currentSupportServices ?? throw new ArgumentNullException(nameof(currentSupportServices));
        }
        public bool GetSupportRelevance(IProduct product)
        {
          // The comparison is ordinal and case-sensitive, so helpdesk does not match.
          return Constants.SupportProductName == product.UniqueName;
        }

        public IEnumerable<ISupportInformation> SupportInformationList
        {
            get
            {
                // New providers are built on every read, so each access reconfigures the file
                // services from the current folders.
                var result = new List<ISupportInformation>();

                if (this.GetSupportProduct() == null)
                {
                    return result;
                }

                if (this.supportServices != null)
                {
                    result.Add(new CobriliLogfileProvider(this.supportServices));
                }

                if (this.supportServices != null)
                {
                    result.Add(new HelpDeskAccessLogfileProvider(this.supportServices));
                }

                return result;
            }
        }

        public IEnumerable<SupportCategory> ExcludedCategories => new List<SupportCategory>();
        public bool CollectableWhenInactive => true;

        private IProduct? GetSupportProduct()
        {
            // Returns null before Initialize, which makes the list empty; when several products
            // match, the first one is used.
            return this.installationSet?.Products.FirstOrDefault(p => p.UniqueName.Equals(Constants.SupportProductName));
        }
    }
}
