/*
 * Holds one ticket's server data as flat fields plus an observable list of license entries, built
 * from a JsonGetTicketInformation object. The constructor and Refresh both end in Initialize,
 * which copies the wrapped result into the fields and rebuilds the license list. Initialize may
 * first ask GetConstraints for activation constraints and hands that one result to every entry.
 * Refresh replaces the wrapped item and then raises PropertyChanged so bound views reload.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

using torneTec.SessionManager.Licensing;
using torneTec.SessionManager.Licensing.Gateway;

namespace torneTec.SessionManager.Licensing
{
    /// <summary>
    /// Tickets compare, sort and hash by Identification alone, using ordinal comparison. Two
    /// instances for the same ticket id are therefore Equal even if their other data differ.
    /// </summary>
    internal class CmTicket : INotifyPropertyChanged, IComparable<CmTicket>, IComparable
    {
        /// <summary>
        /// Start empty, so the properties return empty strings when the server result is null.
        /// </summary>
        private string identification = string.Empty;
        private string customerIdentification = string.Empty;
        private string orderIdentification = string.Empty;
        private string creationDate = string.Empty;

        private bool isBlocked;

        /// <summary>
        /// The same collection is kept for the object's whole life. Initialize clears and refills
        /// it, so bound views see changes through collection notifications.
        /// </summary>
        private ObservableCollection<CmTicketLicenseEntry> licenses = new ObservableCollection<CmTicketLicenseEntry>();

        private JsonGetTicketInformation wrappedItem;

        public CmTicket(JsonGetTicketInformation ticketInformation)
        {
            this.wrappedItem = ticketInformation;

            this.Initialize();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// All exceptions are logged and swallowed, so neither the constructor nor Refresh throws
        /// from here.
        /// </summary>
        private void Initialize()
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(Initialize));

                JsonGetTicketInformation.JsonGetTicketInformationResult jsonTicketInformation = this.wrappedItem.Result;

                // With no result, the fields and licenses keep their previous values, which on
                // first construction are the empty defaults.
                if (jsonTicketInformation != null)
                {
                    this.identification = this.wrappedItem.Result.TicketIdentification;
                    SessionManagerLogging.WriteInfoLogEntry($"TicketID = '{this.identification}'.");

                    this.customerIdentification = this.wrappedItem.Result.CustomerIdentification;
                    this.orderIdentification = this.wrappedItem.Result.OrderIdentification;
                    this.creationDate = this.wrappedItem.Result.CreationDate;
                    this.isBlocked = this.wrappedItem.Result.TempBlocked;

                    this.licenses.Clear();

                    // The count reported by the server decides whether the license list is read at
                    // all. When it is zero, the collection stays empty.
                    if (this.wrappedItem.Result.TicketLicenseCount > 0)
                    {
                        // Constraints are fetched once per ticket, only when the application
                        // setting asks for them. The same result goes to every license entry,
                        // which picks out its own part.
                        JsonGetConstraintInformation.JsonGetConstraintInformationResult constraintInformation =
                            ApplicationSettings.DetermineTicketConstraintInfo ? GetConstraints(jsonTicketInformation) : null;

                        foreach (JsonGetTicketInformation.JsonGetTicketInformationResult.JsonTicketLicense license in this.wrappedItem.Result.TicketLicense)
                        {
                            this.licenses.Add(new CmTicketLicenseEntry(license, constraintInformation));
                        }
                    }
                }

                SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(Initialize));
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(Initialize));
            }
        }

        /// <summary>
        /// Returns null when no license needs activation, when the server call does not return Ok,
        /// or when an exception occurs.
        /// </summary>
        private JsonGetConstraintInformation.JsonGetConstraintInformationResult GetConstraints(JsonGetTicketInformation.JsonGetTicketInformationResult ticketInformation)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry($"Method tornetec.SessionManager.Licensing.CmTicket.{nameof(GetConstraints)}: Start.");

                JsonGetConstraintInformation.JsonGetConstraintInformationResult result = null;

                // The ids of licenses up for activation are joined so that one request covers them
                // all. An empty string skips the request.
                string ticketLicenseIds = ticketInformation.GetTicketLicenseIdsForActivation().GetSemicolonSeparatedValues();

                if (!string.IsNullOrEmpty(ticketLicenseIds))
                {
                    JsonCall li = new JsonCall();

                    if (li.GetConstraintInformation(ticketInformation.TicketIdentification, ticketLicenseIds, out JsonGetConstraintInformation outputValues).Type != CallResultType.Ok)
                    {
                        SessionManagerLogging.WriteErrorLogEntry($"An error occurred at method tornetec.SessionManager.Licensing.CmTicket.{nameof(GetConstraints)}: Constraint information for ticketLicenseIds '{ticketLicenseIds}' is not available. Method will return null.");
                    }
                    else
                    {
                        result = outputValues.Result;
                    }
                }

                SessionManagerLogging.WriteInfoLogEntry($"Method tornetec.SessionManager.Licensing.CmTicket.{nameof(GetConstraints)}: End.");

                return result;
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, $"An error occurred at method tornetec.SessionManager.Licensing.CmTicket.{nameof(GetConstraints)}. Method will return null.", ex);
                return null;
            }
        }

        /// <summary>
        /// Fetches fresh data by the current Identification. On failure, the old wrapped item and
        /// fields stay unchanged.
        /// </summary>
        internal void Refresh()
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry($"Method tornetec.SessionManager.Licensing.CmTicket.{nameof(Refresh)}: Start.");

                JsonCall jsonCall = new JsonCall();

                if (jsonCall.GetTicketInformation(this.Identification, out JsonGetTicketInformation outputValues).Type != CallResultType.Ok)
                {
                    SessionManagerLogging.WriteErrorLogEntry($"An error occurred while trying to get information for the ticket '{Identification}'. CmTicket could not be updated and will keep its former information for the wrapped ticket.");
                }
                else
                {
                    // The new data is stored before Initialize so that Initialize reads it instead
                    // of the old item.
                    this.wrappedItem = outputValues;

                    this.Initialize();

                    // An empty property name signals that all properties may have changed, since
                    // every field was reloaded.
                    this.OnPropertyChanged(string.Empty);
                }

                SessionManagerLogging.WriteInfoLogEntry($"Method tornetec.SessionManager.Licensing.CmTicket.{nameof(Refresh)}: End.");
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, $"An error occurred at method tornetec.SessionManager.Licensing.CmTicket.{nameof(Refresh)}.", ex);
            }
        }

        internal JsonGetTicketInformation WrappedItem
        {
            get => this.wrappedItem;
        }

        internal string Identification
        {
            get => this.identification;
        }

        internal string CustomerIdentification
        {
            get => this.customerIdentification;
        }

        internal string OrderIdentification
        {
            get => this.orderIdentification;
        }

        internal string CreationDate
        {
            get => this.creationDate;
        }

        internal bool IsBlocked
        {
            get => this.isBlocked;
        }

        internal ObservableCollection<CmTicketLicenseEntry> Licenses
        {
            get => this.licenses;
        }

        /// <summary>
        /// Computed on each access. It returns the entry whose WrappedItem is == to the license
        /// from GetMainLicense, or null when there is none or no entry matches.
        /// </summary>
        internal CmTicketLicenseEntry MainLicense
        {
            get
            {
                CmTicketLicenseEntry result = null;

                JsonGetTicketInformation.JsonGetTicketInformationResult.JsonTicketLicense mainLicense = this.GetMainLicense();

                if (mainLicense != null)
                {
                    foreach (CmTicketLicenseEntry license in this.Licenses)
                    {
                        if (license.WrappedItem == mainLicense)
                        {
                            result = license;
                            break;
                        }
                    }
                }

                return result;
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public override string ToString()
        {
            return Identification;
        }

        public int CompareTo(CmTicket other)
        {
            // A null other returns -1, so this instance orders before null.
            if (other == null)
            {
                return -1;
            }
            else
            {
                return string.Compare(Identification, other.Identification, StringComparison.Ordinal);
            }
        }

        /// <summary>
        /// A non-CmTicket argument becomes null through as, so it compares as -1 and is never
        /// Equal.
        /// </summary>
        public int CompareTo(object obj) => CompareTo(obj as CmTicket);

        public override bool Equals(object other) => this.CompareTo(other) == 0;

        /// <summary>
        /// Uses only Identification, matching Equals.
        /// </summary>
        public override int GetHashCode() => Identification.GetHashCode();
    }
}
