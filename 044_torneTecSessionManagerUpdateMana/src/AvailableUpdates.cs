using torneTec.SessionManager.Configuration;
using System;
using System.Collections.Generic;

namespace torneTec.SessionManager.UpdateManager
{
    /// <summary>
    /// Holds available certain updates for installations.
    /// </summary>
    internal class AvailableUpdates
    {
        #region Fields

        /// <summary>
        /// Backing store for <see cref="Date"/>.
        /// </summary>
        private readonly DateTime date;

        /// <summary>
        /// Backing store for <see cref="LowerDateLimit"/>.
        /// </summary>
        private readonly DateTime? lowerDateLimit;

        /// <summary>
        /// Backing store for <see cref="Items"/>.
        /// </summary>
        private readonly List<Extension> items;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes an instance of the <see cref="AvailableUpdates"/> class.
        /// </summary>
        internal AvailableUpdates()
        {
            // Each instance builds a full configuration, which may read a file or contact the
            // update server and can throw.
            InstallationsConfiguration installationsConfiguration = InfoProvider.CreateInstallationsConfiguration();

            this.date = installationsConfiguration.AvailableMaintenanceExtensions.Date;
            // LowerBoundary is honoured only when its Specified flag is set; otherwise the limit
            // is null rather than a default DateTime.
            if (installationsConfiguration.AvailableMaintenanceExtensions.LowerBoundarySpecified)
            {
                this.lowerDateLimit = installationsConfiguration.AvailableMaintenanceExtensions.LowerBoundary;
            }
            else
            {
                this.lowerDateLimit = null;
            }
            // The list is shared with the configuration object, not copied.
            this.items = installationsConfiguration.AvailableMaintenanceExtensions.Items;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets the date when these available updates were created.
        /// </summary>
        /// <value>The date.</value>
        internal DateTime Date
        {
            get
            {
                return this.date;
            }
        }

        /// <summary>
        /// Gets an optional lower boundary for installation times.
        /// </summary>
        /// <value>The lower boundary for installation times.</value>
        internal DateTime? LowerDateLimit
        {
            get
            {
                return this.lowerDateLimit;
            }
        }

        /// <summary>
        /// Gets the list of available updates.
        /// </summary>
        /// <value>The available updates.</value>
        internal List<Extension> Items
        {
            get
            {
                return this.items;
            }
        }

        #endregion Properties
    }
}
