using System;
using torneTec.SessionManager.Configuration;

namespace torneTec.InstallationManager.API.Internal.Deviations
{
    /// <summary>
    /// Provides information about a deviation between a configuration and a local maintenance extension.
    /// </summary>
    public class MaintenanceExtensionDeviationInfo
    {
        private torneTec.SessionManager.Configuration.MaintenanceExtensionDeviationInfo wrappedItem;
        private MaintenanceExtensionDeviation deviation;
        internal MaintenanceExtensionDeviationInfo(torneTec.SessionManager.Configuration.MaintenanceExtensionDeviationInfo wrappedItem)
        {
            this.wrappedItem = wrappedItem;
            // Built eagerly and not null-checked, unlike the MATLAB info.
            deviation = new MaintenanceExtensionDeviation(wrappedItem.Deviation);
        }

        /// <summary>
        /// Gets a <see cref="MaintenanceExtensionKind"/> enum value which specifies the kind of the deviating maintenance extension.
        /// </summary>
        public MaintenanceExtensionKind Kind
        {
            // Converts the session-manager kind into the API enum on every read.
            get { return wrappedItem.Kind.ToMaintenanceExtensionKind(); }
        }

        /// <summary>
        /// Gets the major version of the extension deviation as string value.
        /// </summary>
        public String MajorVersion
        {
            // Version parts stay strings exactly as stored, so they compare as text, not as
            // numbers.
            get { return wrappedItem.MajorVersion; }
        }
        /// <summary>
        /// Gets the minor version of the extension deviation as string value.
        /// </summary>
        public String MinorVersion
        {
            get { return wrappedItem.MinorVersion; }
        }
        /// <summary>
        /// Gets the maintenance version of the extension deviation as string value.
        /// </summary>
        public String MaintenanceVersion
        {
            get { return wrappedItem.MaintenanceVersion; }
        }
        /// <summary>
        /// Gets the build version of the extension deviation as string value.
        /// </summary>
        public String BuildVersion
        {
            get { return wrappedItem.BuildVersion; }
        }
        /// <summary>
        /// Gets the patch level of the extension deviation as string value.
        /// </summary>
        public String PatchLevel
        {
            get { return wrappedItem.PatchLevel; }
        }
        /// <summary>
        /// Gets the hotfix level of the extension deviation as string value.
        /// </summary>
        public String HotfixLevel
        {
            get { return wrappedItem.HotfixLevel; }
        }
        /// <summary>
        /// Gets the displayed name of the extension deviation as string value.
        /// </summary>
        public String DisplayName
        {
            get { return wrappedItem.DisplayName; }
        }

        /// <summary>
        /// Gets a <see cref="Deviation.MaintenanceExtensionDeviation"/> object.
        /// </summary>
        public MaintenanceExtensionDeviation Deviation
        {
            get { return deviation; }
        }
    }
}
