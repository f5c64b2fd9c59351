using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using torneTec.SessionManager.Configuration;

namespace torneTec.InstallationManager.API.Internal.Deviations
{
    /// <summary>
    /// Provides deviation information for a product installation.
    /// </summary>
    public class ProductDeviation
    {
        private torneTec.SessionManager.Configuration.ProductDeviation wrappedItem;
        private List<MaintenanceExtensionDeviationInfo> maintenanceExtensions = new List<MaintenanceExtensionDeviationInfo>();
        public ProductDeviation(torneTec.SessionManager.Configuration.ProductDeviation wrappedItem)
        {
            this.wrappedItem = wrappedItem;
            // A missing list becomes an empty collection, so Products never hold a null extension
            // list.
            if (wrappedItem.MaintenanceExtensions != null)
            {
                foreach (var item in wrappedItem.MaintenanceExtensions)
                {
                    maintenanceExtensions.Add(new MaintenanceExtensionDeviationInfo(item));
                }
            }
        }

        /// <summary>
        /// Gets a <see cref="Boolean"/> value which specifies whether the product is installed.
        /// </summary>
        /// <returns>the property is null if deviation info don't contain this specified, true if product is installed and false if not.</returns>
        public bool? Installed
        {
            get
            {
                // Null when Installed was not specified, which is different from false.
                if (wrappedItem.InstalledSpecified)
                    return wrappedItem.Installed;
                return null;
            }
        }

        /// <summary>
        /// Gets the major version of the product deviation as string value.
        /// </summary>
        public String MajorVersion
        {
            // Version parts are raw strings and may be null when they did not deviate.
            get { return wrappedItem.MajorVersion; }
        }
        /// <summary>
        /// Gets the minor version of the product deviation as string value.
        /// </summary>
        public String MinorVersion
        {
            get { return wrappedItem.MinorVersion; }
        }
        /// <summary>
        /// Gets the maintenance version of the product deviation as string value.
        /// </summary>
        public String MaintenanceVersion
        {
            get { return wrappedItem.MaintenanceVersion; }
        }
        /// <summary>
        /// Gets the build version of the product deviation as string value.
        /// </summary>
        public String BuildVersion
        {
            get { return wrappedItem.BuildVersion; }
        }
        /// <summary>
        /// Gets a collection of <see cref="MaintenanceExtensionDeviationInfo"/> objects.
        /// </summary>
        /// <remarks>
        /// Property value specifies all maintenance extensions installed with this product.
        /// Empty collection if no maintenance extensions could be found.
        /// </remarks>
        public ReadOnlyCollection<MaintenanceExtensionDeviationInfo> MaintenanceExtensions
        {
            get { return maintenanceExtensions.AsReadOnly(); }
        }
    }
}
