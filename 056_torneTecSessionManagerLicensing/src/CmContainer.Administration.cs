using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using torneTec.SessionManager.Licensing.Gateway;

namespace torneTec.SessionManager.Licensing
{
    /// <summary>
    /// The members of a container that the licence administration screens (InstallationManager.Licensing)
    /// call: change notification, firm items, borrow information, ticket look-up by context, and the
    /// container operations (rename, LEDs) that go through the licence runtime.
    /// </summary>
    internal partial class CmContainer : INotifyPropertyChanged
    {
        /// <summary>Raised by <see cref="Refresh"/> with the refreshed container as sender.</summary>
        internal static event EventHandler ContainerRefreshed;

        public event PropertyChangedEventHandler PropertyChanged;

        internal static bool ContainerTypeIsDongle(string cmActId) => cmActId == Constants.CmActIdDongle;

        /// <summary>The display name of the container's type.</summary>
        internal string Description => ContainerTypeName;

        /// <summary>Containers keep their name when their licences move to the universal firm code.</summary>
        internal string GetNamePreUfc() => Name;

        internal bool HasFirmItem(uint firmCode) => LicenseEntries.Any(entry => entry.FirmCode == firmCode);

        /// <summary>A firm item of this program's firm codes whose firm access counter (its unit counter) has reached 0.</summary>
        internal bool IsBlacklisted => LicenseEntries.Any(entry =>
            entry.ProductCode == 0 && entry.UnitCounterDefined && entry.UnitCounter == 0
            && (entry.FirmCode == Constants.FirmCode || entry.FirmCode == Constants.PreUfcFirmCode));

        /// <summary>A dongle with licences of the firm code used before the universal one and without the universal TeldevelKey ID.</summary>
        internal bool MigrationRequired => !IsHardware && Type == CmContainerType.CmDongle && HasFirmItem(Constants.PreUfcFirmCode) && !this.HasUfcTeldevelKeyId();

        /// <summary>Only dongles plugged into this computer are renamed and flash their LEDs.</summary>
        internal bool SupportsRename => !IsHardware && Type == CmContainerType.CmDongle && Location == CmContainerLocation.Local;

        internal bool SupportsFlashLed => SupportsRename;

        /// <summary>Renaming is a call of the licence runtime; the result is its refusal when it has none.</summary>
        internal CallResult SetName(string name)
        {
            CallResult result = RuntimeRefusal($"set the name '{name}'");
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Name)));
            return result;
        }

        /// <summary>Flashing the LEDs is a call of the licence runtime; throws its refusal.</summary>
        internal Task FlashLeds() => Task.Run(() => throw new InvalidOperationException(RuntimeRefusal("flash the LEDs").Message));

        /// <summary>Reads the borrow information of every licence entry.</summary>
        internal void CollectBorrowInfo()
        {
            foreach (CmLicenseEntry entry in LicenseEntries)
            {
                entry.CollectBorrowInfo();
            }
        }

        /// <summary>
        /// The licence entries of the containers; optionally without expired ones, and only the newest
        /// (latest activation) entry of each ticket.
        /// </summary>
        internal static List<CmLicenseEntry> GetLicenseEntries(IEnumerable<CmContainer> containers, bool onlyNewestLicense = false, bool excludeExpiredLicenses = false)
        {
            IEnumerable<CmLicenseEntry> entries = containers.SelectMany(container => container.LicenseEntriesAccessibleOnly);
            if (excludeExpiredLicenses)
            {
                entries = entries.Where(entry => !entry.IsUseLess);
            }
            if (onlyNewestLicense)
            {
                entries = entries.GroupBy(entry => string.IsNullOrEmpty(entry.TicketId) ? entry.GetHashCode().ToString() : entry.TicketId)
                    .Select(group => group.OrderByDescending(entry => entry.ActivationTime).First());
            }
            return entries.ToList();
        }

        /// <summary>The tickets the licence portal knows for a remote context, and the serial of its container.</summary>
        internal static CallResult FindRelevantTickets(string remoteContext, out List<CmTicket> tickets, out string containerSerial)
        {
            tickets = new List<CmTicket>();
            containerSerial = string.Empty;
            CallResult result = new JsonCall().GetRelevantTickets(remoteContext, out JsonGetTicketsByContext ticketsByContext);
            if (result.Type != CallResultType.Ok)
            {
                return result;
            }
            containerSerial = ticketsByContext.Result?.SerialNo ?? string.Empty;
            return (ticketsByContext.Result?.TicketNos ?? new List<string>()).GetTickets(out tickets);
        }

        /// <summary>The tickets the licence portal knows for this container's remote context, and that context.</summary>
        internal CallResult FindRelevantTickets(out List<CmTicket> tickets, out string remoteContext)
        {
            tickets = new List<CmTicket>();
            CallResult result = GetRemoteContextBuffer(out remoteContext);
            return result.Type != CallResultType.Ok ? result : FindRelevantTickets(remoteContext, out tickets, out _);
        }
    }
}
