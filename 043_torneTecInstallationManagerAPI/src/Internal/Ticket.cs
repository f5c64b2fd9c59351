using torneTec.SessionManager.Licensing;
using System;
using System.Collections.Generic;

namespace torneTec.InstallationManager.API.Internal
{
    /// <summary>
    /// Provides information about a particular license ticket.
    /// </summary>
    public class Ticket
    {
        /// <summary>
        /// The wrapped <see cref="CmTicket"/>.
        /// </summary>
        private readonly CmTicket wrappedItem;

        internal Ticket(CmTicket ticket)
        {
            // No null check; every property reads through wrappedItem, so a null ticket fails only
            // when a property is read.
            wrappedItem = ticket;
        }

        /// <summary>
        /// The wrapped <see cref="CmTicket"/>.
        /// </summary>
        internal CmTicket WrappedItem => wrappedItem;

        /// <summary>
        /// License ticket id.
        /// </summary>
        public string Id
        {
            get { return wrappedItem.Identification; }
        }

        /// <summary>
        /// License Name.
        /// </summary>
        public string LicenseName
        {
            // Most properties read MainLicense, so a ticket without one throws on access.
            get { return WrappedItem.MainLicense.Name; }
        }

        /// <summary>
        /// License ID.
        /// </summary>
        public string LicenseId
        {
            get { return WrappedItem.MainLicense.ComponentIdentifier; }
        }

        /// <summary>
        /// The state of the license component confirmation by the user.
        /// </summary>
        public string ConfirmationState
        {
            get { return this.WrappedItem.GetConfirmationState().ToString(); }
        }

        /// <summary>
        /// The current user accessibility value for this ticket.
        /// </summary>
        public string Accessibility
        {
            get { return this.WrappedItem.MainLicense.GetAccessibility(); }
        }

        /// <summary>
        /// The name of the license type, e.g. teaching license, professional license, ...
        /// </summary>
        public string LicenseQuantity
        {
            // Null when no quantity is set, because of the null-conditional.
            get { return wrappedItem.MainLicense.LicenseQuantity?.ToString(); }
        }

        /// <summary>
        /// The end date of the software maintenance as end of day in UTC or Nothing
        /// </summary>
        public DateTime? MaintenanceEnd
        {
            get { return this.wrappedItem.MainLicense.MaintenanceEnd; }
        }

        /// <summary>
        /// The code to identify a product
        /// </summary>
        public uint? ProductCode
        {
            get { return this.wrappedItem.MainLicense.ProductCode; }
        }

        /// <summary>
        /// Defines how long a ticket remains valid temporarily after having been deinstalled from a container.
        /// </summary>
        public TimeSpan? LingerTime
        {
            get { return WrappedItem.MainLicense.LingerTime; }
        }

        /// <summary>
        /// The expiration date as end of day in UTC or Nothing
        /// </summary>
        public DateTime? ExpirationDate
        {
            get { return WrappedItem.MainLicense.ExpirationDate; }
        }

        /// <summary>
        /// The usage period. Only applies if UsageMode property is set to TrialUsage.
        /// </summary>
        public TimeSpan? UsagePeriod
        {
            get { return WrappedItem.MainLicense.UsagePeriod; }
        }

        /// <summary>
        /// Gets a value indicating whether the ticket can currently be activated.
        /// </summary>
        public bool ActivationPossible
        {
            // The false argument is passed the same way to all three Applies checks.
            get { return this.wrappedItem.AppliesToActivation(false); }
        }

        /// <summary>
        /// Gets a value indicating whether the ticket can currently be deactivated.
        /// </summary>
        public bool DeactivationPossible
        {
            get { return this.wrappedItem.AppliesToDeactivation(false); }
        }

        /// <summary>
        /// Gets a value indicating whether the ticket could be updated.
        /// </summary>
        public bool UpdatePossible
        {
            get { return this.wrappedItem.AppliesToUpdate(false); }
        }

        /// <summary>
        /// Serial number of the container the licenses of the ticket are currently assigned to.
        /// </summary>
        public string CurrentCmContainer
        {
            get { return this.wrappedItem.GetCurrentContainerSerial(); }
        }

        /// <summary>
        /// Gets the names of supported container types for the license.
        /// </summary>
        public IList<string> SupportedTargetContainerTypes
        {
            get
            {
                // The wrapped list is returned directly, not copied.
                return wrappedItem.MainLicense.TargetContainerNames;
            }
        }

        public override string ToString()
        {
            return Id;
        }
    }
}
