using System.Collections.Generic;
using System.Collections.ObjectModel;
using torneTec.SessionManager;

namespace torneTec.InstallationManager.API.Internal
{
    /// <summary>
    /// This class contains all information and functionality for one CmContainer.
    /// </summary>
    public class CmContainer
    {
        #region Member

        /// <summary>
        /// The wrapped item.
        /// </summary>
        private torneTec.SessionManager.Licensing.CmContainer wrappedItem;

        /// <summary>
        /// Backing list for the licenses view; it is cleared and refilled in place so the read-only
        /// wrapper handed out earlier stays current.
        /// </summary>
        private readonly List<License> innerLicenses;

        private readonly ReadOnlyCollection<License> licenses;

        #endregion Member

        #region Constructors

        internal CmContainer(torneTec.SessionManager.Licensing.CmContainer wrappedItem)
        {
            this.wrappedItem = wrappedItem;
            this.innerLicenses = new List<License>();
            this.licenses = new ReadOnlyCollection<License>(innerLicenses);
            // Licenses are read once here and again only on Refresh, so the collection does not
            // follow container changes on its own.
            this.CreateLicenses();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets the name of this <see cref="CmContainer"></see>.
        /// </summary>
        public string Name 
        {
            get
            {
                return this.wrappedItem.Name;
            }
        }

        /// <summary>
        /// Gets the serial number of this <see cref="CmContainer"></see>.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return this.wrappedItem.SerialNumber;
            }
        }

        /// <summary>
        /// Gets the location of this <see cref="CmContainer"></see>.
        /// </summary>
        public string Location 
        {
            get
            {
                return this.wrappedItem.Location.ToString();
            }
        }

        /// <summary>
        /// Gets the name of the server where this container is located (if it is not a local container).
        /// </summary>
        public string ServerName
        {
            get
            {
                return this.wrappedItem.ServerName;
            }
        }
        /// <summary>
        /// Gets the type of this <see cref="CmContainer"></see>.
        /// </summary>
        /// <value>
        /// The type of this container.
        /// </value>
        public string Type 
        {
            get
            {
                return this.wrappedItem.ContainerTypeName;
            }
        }

        /// <summary>
        /// Gets the version of this <see cref="CmContainer"></see>.
        /// </summary>
        /// <value>
        /// The version of this container.
        /// </value>
        public string Version 
        {
            get
            {
                return this.wrappedItem.Version;
            }
        }

        /// <summary>
        /// Tells if a firmware update for this <see cref="CmContainer"></see> is needed.
        /// </summary>
        /// <value>
        /// <c>true</c> if a firmware update is required; otherwise, <c>false</c>.
        /// </value>
        public bool FirmwareUpdateRequired 
        {
            get
            {
                return this.wrappedItem.FirmwareUpdateRequired;
            }
        }

        /// <summary>
        /// Tells if a firmware update for this <see cref="CmContainer"></see> is possible.
        /// </summary>
        /// <value>
        /// <c>true</c> if a firmware update is possible; otherwise, <c>false</c>.
        /// </value>
        public bool FirmwareUpdatePossible 
        {
            get
            {
                return this.wrappedItem.FirmwareUpdatePossible;
            }
        }

        internal torneTec.SessionManager.Licensing.CmContainer WrappedItem
        {
            get
            {
                return this.wrappedItem;
            }
        }

        /// <summary>
        /// Gets the TELDEVEL key ID of this CmDongle.
        /// </summary>
        /// <remarks>
        /// Only for CmDongle instances and to display diagnostic information only.
        /// </remarks>
        /// <value>
        /// The TELDEVEL key ID of this CmDongle.
        /// </value>
        public uint? TeldevelKeyId
        {
            get
            {
                // A TELDEVEL key ID of zero is reported as null, meaning the container has no such ID.
                if (this.wrappedItem.TeldevelKeyId != 0)
                {
                    return this.wrappedItem.TeldevelKeyId;
                }
                return null;
            }
        }

        /// <summary>
        /// Gets the read-only list of all accessible <see cref="License"></see>s on this container.
        /// </summary>
        /// <value>
        /// The accessible license entries on this container.
        /// </value>
        public ReadOnlyCollection<License> Licenses 
        {
            get
            {
                // The same ReadOnlyCollection instance is returned every time, and its content
                // changes when Refresh runs.
                return this.licenses;
            }
        }

        /// <summary>
        /// Indicates whether this License Container can be deleted or not.
        /// </summary>
        public bool CanBeDeleted
        {
            get
            {
                return this.WrappedItem.CanBeDeleted;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Builds the new entries in a separate list first and only then copies them into the
        /// backing list, so an exception while wrapping an entry leaves the list empty rather than
        /// half-filled.
        /// </summary>
        private void CreateLicenses()
        {
            innerLicenses.Clear();

            var licensesFromSessionManager = new List<License>();
            foreach (var lic in this.WrappedItem.GetLicenseEntriesAccessibleOnly(true, true))
            {
                licensesFromSessionManager.Add(new License(lic, this));
            }
            innerLicenses.AddRange(licensesFromSessionManager);
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return SerialNumber;
        }

        /// <summary>
        /// Applies a firmware update to this <see cref="CmContainer"></see>. Only for CmDongles with SerialNumber 3-X 
        /// and a firmware version lower than 4.51.
        /// </summary>
        public void ApplyFirmwareUpdate()
        {
            // Checked here so a call on an unsuitable container fails with a clear message before
            // the migration call is made.
            if (!this.FirmwareUpdatePossible)
            {
                throw new InstallationManagerException(string.Format(
                    "{0} Firmware update is not possible for CmContainer '{1}'. Note that a firmware update can only be applied to a CmDongle with Serialnumber '3-x' and with a firmware version less than {2}.{3}.",
                    "An error occurred at method ApplyFirmwareUpdate in class torneTec.InstallationManager.API.Internal.CmContainer.",
                    this.SerialNumber,
                    4,
                    51));
            }
            var callResult = torneTec.SessionManager.Licensing.DongleMigration.ApplyFirmwareUpdate(this.WrappedItem);
            // Any result other than Success, warnings included, is turned into an exception.
            if (callResult.Type != torneTec.SessionManager.Licensing.CallResultType.Ok)
            {
                throw new InstallationManagerException(torneTec.SessionManager.Licensing.CallResult.GenerateMessageString
                    (callResult, "An error occurred at method ApplyFirmwareUpdate in class torneTec.InstallationManager.API.Internal.CmContainer.", false));
            }
        }

        /// <summary>
        /// Refreshes the wrapped container first so the rebuilt license list reflects its new
        /// state.
        /// </summary>
        internal void Refresh()
        {
            this.WrappedItem.Refresh();
            this.CreateLicenses();
        }
        #endregion Methods
    }
}
