using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using torneTec.SessionManager.Configuration;

namespace torneTec.InstallationManager.API.Internal.Deviations
{
    /// <summary>
    /// Provides deviation information for an installation.
    /// </summary>
    public class InstallationDeviation
    {
        private torneTec.SessionManager.Configuration.InstallationDeviation wrappedItem;
        private List<MatlabDeviationInfo> matlabIntegrations = new List<MatlabDeviationInfo>();
        private List<ProductDeviationInfo> products = new List<ProductDeviationInfo>();

        internal InstallationDeviation(torneTec.SessionManager.Configuration.InstallationDeviation wrappedItem)
        {
            this.wrappedItem = wrappedItem;

            // Both lists are null-checked, so missing sections become empty collections rather
            // than null.
            if (wrappedItem.MatlabIntegrations != null)
            {
                foreach (var item in wrappedItem.MatlabIntegrations)
                {
                    matlabIntegrations.Add(new MatlabDeviationInfo(item));
                }
            }

            if (wrappedItem.Products != null)
            {
                foreach (var item in wrappedItem.Products)
                {
                    products.Add(new ProductDeviationInfo(item));
                }
            }
        }

        /// <summary>
        /// Gets a <see cref="Boolean"/> value which specifies whether the installation is installed.
        /// </summary>
        /// <returns>the property is null if deviation info don't contain this specified, true if installation is installed and false if not.</returns>
        public bool? Installed
        {
            get
            {
                // Installed is reported only when the flag is specified, so null means "not part
                // of the comparison", not "not installed".
                if (wrappedItem.InstalledSpecified)
                    return wrappedItem.Installed;
                return null;
            }
        }
        /// <summary>
        /// Gets a <see cref="Boolean"/> value which specifies whether the installation is active.
        /// </summary>
        /// <returns>the property is null if deviation info don't contain this specified, true if installation is active and false if not.</returns>
        public bool? IsActive
        {
            get
            {
                // Null when IsActive was not specified.
                if (wrappedItem.IsActiveSpecified)
                    return wrappedItem.IsActive;
                return null;
            }
        }
        /// <summary>
        /// Gets a collection of <see cref="MatlabDeviationInfo"/> objects.
        /// </summary>
        /// <remarks>
        /// Property value specifies all integrated MATLAB version(s) with the local installation.
        /// Empty collection if no compatible MATLAB version could be found.
        /// </remarks>
        public ReadOnlyCollection<MatlabDeviationInfo> MatlabIntegrations
        {
            get { return matlabIntegrations.AsReadOnly(); }
        }
        /// <summary>
        /// Gets a collection of <see cref="ProductDeviationInfo"/> objects.
        /// </summary>
        /// <remarks>
        /// Property value specifies all products installed with the local installation.
        /// Empty collection if no products could be found.
        /// </remarks>
        public ReadOnlyCollection<ProductDeviationInfo> Products
        {
            get { return products.AsReadOnly(); }
        }
    }
}
