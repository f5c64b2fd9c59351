/*
 * Wraps a CmTicket for display in the ticket list, turning its license data into strings, with
 * "n/a" where a value is missing. Initialize caches the ticket's main license entry and picks a
 * default target container from the supported ones, which are built lazily from that entry.
 * Refresh reloads or replaces the wrapped ticket, drops those caches, runs Initialize again and
 * announces that all properties changed. IsSelected and IsChecked are plain flags that raise
 * PropertyChanged for the list's selection handling. The class also acts as an equality comparer
 * that matches view models by their wrapped tickets.
 */
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    public class TicketViewModel : INotifyPropertyChanged, IEqualityComparer<TicketViewModel>
    {
        #region MemberData
        /// <summary>
        /// Replaced when Refresh is given a new ticket, so the wrapped ticket can change during the
        /// object's life.
        /// </summary>
        private CmTicket wrappedItem;
        /// <summary>
        /// Set in Initialize from MainLicense; the string properties below that read it assume it
        /// is not null.
        /// </summary>
        private CmTicketLicenseEntry licenseEntry;
        /// <summary>
        /// Null means the list is not built yet. Refresh clears it so the next read rebuilds it
        /// from the current license entry.
        /// </summary>
        private List<TargetContainerViewModel> supportedTargetContainers;
        private TargetContainerViewModel targetContainer;
        private bool isChecked;
        private bool isSelected;
        #endregion


        /// <summary>
        /// Both default to an empty string and can be set only from inside the assembly.
        /// </summary>
        public string ServerName { get; internal set; } = string.Empty;
        public string CustomInfo { get; internal set; } = string.Empty;

        #region Constructor
        internal TicketViewModel(CmTicket wrappedItem)
        {
            this.wrappedItem = wrappedItem;
            Initialize();
        }
        /// <summary>
        /// licenseEntry must be assigned before SupportedTargetContainers is read, because that
        /// getter builds its list from licenseEntry.TargetContainers. If MainLicense is null the
        /// getter throws, the exception is logged, and targetContainer keeps its previous value.
        /// </summary>
        private void Initialize()
        {
            try
            {
                licenseEntry = WrappedItem.MainLicense;
                // With no supported containers, targetContainer is left as it was, which right
                // after construction is null.
                if (SupportedTargetContainers.Count > 0)
                {
                    targetContainer = SupportedTargetContainers[0];
                    // The first container is the default. Every later candidate whose CmActId is
                    // "2100" overwrites it, so the last such match wins.
                    foreach (TargetContainerViewModel targetContainerCand in SupportedTargetContainers)
                    {
                        if (targetContainerCand.CmActId == "2100")
                        {
                            targetContainer = targetContainerCand;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                torneTec.SessionManager.SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(Initialize));
            }
        }

        #endregion

        #region Properties

        public string Identification => wrappedItem.Identification;

        public string LicenseName => licenseEntry.WrappedItem.GetName();
        /// <summary>
        /// Checks run in order: the deleted, activated and deactivated states come first, and the
        /// pending-operation flags decide only when none of those holds. Then a ticket that applies
        /// to activation reads "Not activated", one that applies to update or deactivation reads
        /// "Activated", and a ticket matching nothing reads "n/a".
        /// </summary>
        public string LicenseState
        {
            get
            {
                if (WrappedItem.IsDeleted())
                {
                    return "Deleted";
                }

                if (WrappedItem.IsActivated())
                {
                    return "Activated";
                }
                if (WrappedItem.IsDeactivated())
                {
                    return "Not activated";
                }

                if (AppliesToActivation)
                {
                    return "Not activated";
                }
                if (AppliesToUpdate)
                {
                    return "Activated";
                }
                if (AppliesToDeactivation)
                {
                    return "Activated";
                }
                return "n/a";
            }
        }

        /// <summary>
        /// Reactivation is tested first because AppliesToActivation is also true for reactivation
        /// tickets; in any other order such a ticket would report "Activation".
        /// </summary>
        public string SupportedLicenseTransfer
        {
            get
            {
                if (AppliesToReactivation)
                {
                    return "Reactivation";
                }

                if (AppliesToActivation)
                {
                    return "Activation";
                }
                if (AppliesToUpdate)
                {
                    return "Update";
                }
                if (AppliesToDeactivation)
                {
                    return "Deactivation";
                }

                return "None";
            }
        }

        public bool HasUnconfirmedState
        {
            get { return WrappedItem.GetConfirmationState() == torneTec.SessionManager.Licensing.ConfirmationState.Unconfirmed; }
        }

        public string ConfirmationState => WrappedItem.GetConfirmationState().ToString();

        /// <summary>
        /// Scans all license entries and returns the first required id found. This can be non-empty
        /// while HasRequiredTeldevelKeyId is false, since that property checks only the main license.
        /// </summary>
        public string RequiredTeldevelKeyId
        {
            get
            {
                foreach (CmTicketLicenseEntry entry in wrappedItem.Licenses)
                {
                    if (entry.ConstraintInformation.HasTeldevelKeyIdRequiredConstraint)
                    {
                        return entry.ConstraintInformation.RequiredTeldevelKeyId;
                    }
                }

                return string.Empty;
            }
        }

        public bool HasRequiredTeldevelKeyId
        {
            get
            {
                CmTicketLicenseEntry mainLicense = wrappedItem.MainLicense;
                if (mainLicense is not null)
                {
                    CmConstraintInfo constraintInformation = mainLicense.ConstraintInformation;
                    if (constraintInformation is not null)
                    {
                        return constraintInformation.HasTeldevelKeyIdRequiredConstraint;
                    }
                }
                return false;
            }
        }


        public TargetContainerViewModel TargetContainer
        {
            get { return targetContainer; }
            // Also raises TargetContainerTypeName, since that string is derived from this
            // property.
            set
            {
                targetContainer = value;
                OnPropertyChanged(nameof(TargetContainer));
                OnPropertyChanged(nameof(TargetContainerTypeName));
            }
        }

        public string TargetContainerTypeName
        {
            get
            {
                if (TargetContainer != null)
                {
                    return TargetContainer.Name;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Adds Environment.NewLine after each name and then trims the end. Names "A" and "B" give
        /// "A", a newline, then "B", and no containers give an empty string. TrimEnd also strips
        /// trailing whitespace from the last name.
        /// </summary>
        public string SupportedTargetContainerTypeNames
        {
            get
            {
                string supportedTargetContainerTypeNames = string.Empty;
                foreach (TargetContainerViewModel targetContainer in SupportedTargetContainers)
                {
                    supportedTargetContainerTypeNames += targetContainer.Name;
                    supportedTargetContainerTypeNames += Environment.NewLine;
                }

                supportedTargetContainerTypeNames = supportedTargetContainerTypeNames.TrimEnd();
                return supportedTargetContainerTypeNames;
            }
        }

        /// <summary>
        /// Returns the same text as SupportedTargetContainerTypeNames under a second name.
        /// </summary>
        public string SupportedTargetCmContainerTypes
        {
            get
            {
                return SupportedTargetContainerTypeNames;
            }
        }

        public List<TargetContainerViewModel> SupportedTargetContainers
        {
            get
            {
                if (supportedTargetContainers is null)
                {
                    supportedTargetContainers = new List<TargetContainerViewModel>();
                    foreach (string supportedTargetContainer in licenseEntry.TargetContainers)
                    {
                        supportedTargetContainers.Add(new TargetContainerViewModel(supportedTargetContainer));
                    }
                }
                return supportedTargetContainers;
            }
        }


        public bool IsChecked
        {
            get
            {
                return isChecked;
            }
            set
            {
                isChecked = value;
                OnPropertyChanged(nameof(IsChecked));
            }
        }

        /// <summary>
        /// A null or empty serial shows as "n/a". TicketInfoStrategy groups its view by this value,
        /// so all tickets without a current container fall into one "n/a" group.
        /// </summary>
        public string CurrentContainer
        {
            get
            {
                var serial = wrappedItem.GetCurrentContainerSerial();
                if (string.IsNullOrEmpty(serial))
                {
                    serial = "n/a";
                }
                return serial;
            }
        }

        public string RecentContainer
        {
            get
            {
                var serial = wrappedItem.GetRecentContainerSerial();
                if (string.IsNullOrEmpty(serial))
                {
                    serial = "n/a";
                }
                return serial;
            }
        }

        public string ContainerOfLatestTransfer
        {
            get
            {
                var serial = wrappedItem.GetSerialForLatestTransfer();
                if (string.IsNullOrEmpty(serial))
                {
                    serial = "n/a";
                }
                return serial;
            }
        }

        public bool IsActivated => WrappedItem.IsActivated();
        /// <summary>
        /// Includes reactivation, so this is true whenever AppliesToReactivation is. Every
        /// AppliesTo call here passes the same false argument.
        /// </summary>
        public bool AppliesToActivation => WrappedItem.AppliesToActivation(false) || WrappedItem.AppliesToReactivation(false);
        public bool AppliesToReactivation => WrappedItem.AppliesToReactivation(false);
        public bool AppliesToDeactivation => WrappedItem.AppliesToDeactivation(false);
        public bool AppliesToUpdate => WrappedItem.AppliesToUpdate(false);

        internal CmTicket WrappedItem => wrappedItem;

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                isSelected = value;
                OnPropertyChanged(nameof(IsSelected));
            }
        }

        /// <summary>
        /// True if an update is pending or the ticket is blocked.
        /// </summary>
        public bool IsUpdatePossiblyFailed
        {
            get
            {
                return this.AppliesToUpdate || this.WrappedItem.IsBlocked;
            }
        }

        public string Accessibility
        {
            get
            {
                var accessibility = licenseEntry.GetAccessibility();
                if (!string.IsNullOrEmpty(accessibility))
                {
                    return accessibility;
                }
                return "n/a";
            }
        }

        public string LicenseQuantity
        {
            get
            {
                if (licenseEntry.LicenseQuantity != null)
                {
                    return licenseEntry.LicenseQuantity.Value.ToString();
                }
                return "n/a";
            }
        }

        public string MaintenancePeriodEnd
        {
            get
            {
                if (licenseEntry.MaintenanceEnd != null)
                {
                    // ToShortDateString uses the current culture, so the shown format follows the
                    // user's regional settings; ExpirationDate below does the same.
                    return licenseEntry.MaintenanceEnd.Value.ToShortDateString();
                }
                return "n/a";
            }
        }

        public string ProductCode
        {
            get
            {
                if (licenseEntry.ProductCode != null)
                {
                    return licenseEntry.ProductCode.Value.ToString();
                }
                return "n/a";
            }
        }

        public string LingerTime
        {
            get
            {
                if (licenseEntry.LingerTime != null)
                {
                    return licenseEntry.LingerTime.Value.ToString();
                }
                return "n/a";
            }
        }

        public string ExpirationDate
        {
            get
            {
                if (licenseEntry.ExpirationDate != null)
                {
                    return licenseEntry.ExpirationDate.Value.ToShortDateString();
                }
                return "n/a";
            }
        }

        public string UsagePeriod
        {
            get
            {
                if (licenseEntry.UsagePeriod != null)
                {
                    return licenseEntry.UsagePeriod.Value.ToString();
                }
                return "n/a";
            }
        }

        public string Id
        {
            get
            {
                if (string.IsNullOrEmpty(licenseEntry.ComponentIdentifier))
                {
                    return "n/a";
                }
                return licenseEntry.ComponentIdentifier;
            }
        }
        #endregion

        #region Event handling
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        /// <summary>
        /// Without an argument, the existing ticket refreshes itself; with one, the view model
        /// switches to that ticket. Either way the target-container list is rebuilt and Initialize
        /// picks the default container again, replacing any TargetContainer chosen earlier. An
        /// empty property name then announces that every property changed.
        /// </summary>
        internal void Refresh(CmTicket newItem = null)
        {
            if (newItem is null)
            {
                wrappedItem.Refresh();
            }
            else
            {
                wrappedItem = newItem;
            }

            supportedTargetContainers = null;
            Initialize();
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Compares its two arguments, not this instance. Two nulls are equal, a null and a
        /// non-null are not, and two view models are equal when their wrapped tickets are.
        /// </summary>
        public bool Equals(TicketViewModel x, TicketViewModel y)
        {
            bool result = x is null && y is null;
            if (x is not null && y is not null)
            {
                result = x.WrappedItem.Equals(y.WrappedItem);
            }

            return result;
        }

        /// <summary>
        /// Hashes the wrapped ticket to match Equals, so calling Refresh with a new ticket changes
        /// the hash of the same view model.
        /// </summary>
        public int GetHashCode(TicketViewModel obj)
        {
            return obj.WrappedItem.GetHashCode();
        }
    }
}
