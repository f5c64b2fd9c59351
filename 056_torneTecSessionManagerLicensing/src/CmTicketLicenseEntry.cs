/*
 * Turns one ticket license from the server into a read-only entry. The constructor pairs the
 * license with its own constraints from the shared constraint result and decides whether the entry
 * can be activated or returned. It then parses key/value additional information into typed
 * nullable properties. Constraints and flags are fixed at construction, while Name,
 * Identification, IsActivated and the target container lists are read live from the wrapped
 * license.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using torneTec.SessionManager.Licensing;
using torneTec.SessionManager.Licensing.Gateway;

namespace torneTec.SessionManager.Licensing
{
    internal class CmTicketLicenseEntry
    {
        private readonly JsonGetTicketInformation.JsonGetTicketInformationResult.JsonTicketLicense ticketLicense;
        private readonly CmConstraintInfo constraintInformation;

        /// <summary>
        /// Set only in the constructor. canBeReturned and containerSerialNumber are filled only for
        /// licenses that cannot be activated.
        /// </summary>
        private readonly bool canBeActivated;
        private readonly bool canBeReturned;

        private readonly string containerSerialNumber = string.Empty;

        public CmTicketLicenseEntry(JsonGetTicketInformation.JsonGetTicketInformationResult.JsonTicketLicense ticketLicense, JsonGetConstraintInformation.JsonGetConstraintInformationResult constraintInformation)
        {
            try
            {
                this.ticketLicense = ticketLicense;

                JsonGetConstraintInformation.JsonConstraintInfo constraintInfo = null;

                // The entry's own constraints are looked up by TicketLicenseId in the shared
                // result. A missing result or list leaves constraintInfo null.
                if (constraintInformation != null && constraintInformation.LicenseConstraints != null)
                {
                    constraintInfo = constraintInformation.LicenseConstraints.Find(info => info.TicketLicenseId == ticketLicense.TicketLicenseId);

                    if (constraintInfo != null)
                    {
                        // The list sorted by OrderIndex is written back onto the shared result
                        // object, so later readers of that object also see it sorted.
                        constraintInfo.Constraints = constraintInfo.Constraints.OrderBy(constraint => constraint.OrderIndex).ToList();
                    }
                }

                // Created even when constraintInfo is null, so ConstraintInformation is set
                // whenever construction reaches this line.
                this.constraintInformation = new CmConstraintInfo(constraintInfo);

                this.canBeActivated = ticketLicense.CanBeActivated;

                // For an activatable license, CanBeReturned stays false and ContainerSerialNumber
                // stays empty. ReturnAllowed still exposes the raw flag.
                if (!this.canBeActivated)
                {
                    this.canBeReturned = ticketLicense.ReturnAllowed;

                    JsonGetTicketInformation.JsonGetTicketInformationResult.JsonTicketLicense.JsonActivation activation = ticketLicense.GetActivation();

                    if (activation != null)
                    {
                        this.containerSerialNumber = activation.CmBoxSerial;
                    }
                }

                if (this.ticketLicense.AdditionalInformation != null)
                {
                    foreach (JsonGetTicketInformation.JsonGetTicketInformationResult.JsonTicketLicense.JsonAdditionalInformation additionalInformation in this.ticketLicense.AdditionalInformation)
                    {
                        // Each item has its own try, so a value that fails to parse is logged and
                        // the remaining items are still read.
                        try
                        {
                            // Items with an empty key or value are skipped. Unknown keys fall
                            // through the switch, leaving their properties null.
                            if (!string.IsNullOrEmpty(additionalInformation.Key) && !string.IsNullOrEmpty(additionalInformation.Value))
                            {
                                switch (additionalInformation.Key)
                                {
                                    case "accessibility":
                                        // This is an exact, case-sensitive match: only 'Local'
                                        // gives true, and any other non-empty value gives false.
                                        IsLocalLicense = additionalInformation.Value == "Local";
                                        break;

                                    case "licenseQuantity":
                                        // Numbers and dates here are parsed with the current
                                        // culture, since no format provider is passed.
                                        LicenseQuantity = int.Parse(additionalInformation.Value);
                                        break;

                                    case "maintenanceEnd":
                                        MaintenanceEnd = DateTime.Parse(additionalInformation.Value);
                                        break;

                                    case "productCode":
                                        ProductCode = uint.Parse(additionalInformation.Value);
                                        break;

#pragma warning disable CA1305 // Specify IFormatProvider

                                    case "lingerTime":
                                        // The value counts seconds, so '90' gives 1 minute 30
                                        // seconds.
                                        LingerTime = TimeSpan.FromSeconds(int.Parse(additionalInformation.Value));
                                        break;

                                    case "expirationDate":
                                        ExpirationDate = DateTime.Parse(additionalInformation.Value);
                                        break;

                                    case "usagePeriod":
                                        // The value counts days, so '30' gives a 30-day TimeSpan.
                                        UsagePeriod = TimeSpan.FromDays(int.Parse(additionalInformation.Value));
                                        break;

                                    case "licensingModel":
                                        LicensingModel = additionalInformation.Value;
                                        break;

                                    case "componentId":
                                        ComponentIdentifier = additionalInformation.Value;
                                        break;

#pragma warning restore CA1305 // Specify IFormatProvider
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, ".ctor");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
#pragma warning disable CA1305 // Specify IFormatProvider

                // Any failure outside the per-item loop is logged with the license name and id.
                // The entry is still created with the fields assigned so far.
                SessionManagerLogging.WriteExceptionLogEntry(true, $"An error occurred at {typeof(CmTicketLicenseEntry).FullName}.Ctor.", ex);
                SessionManagerLogging.WriteInfoLogEntry($"Info about specified parameters: 'ticketLicense.Name'={ticketLicense.Name}', ticketLicense.TicketLicenseId'={ticketLicense.TicketLicenseId}");

#pragma warning restore CA1305 // Specify IFormatProvider
            }
        }

        internal string Identification
        {
            get => ticketLicense.ItemIdentification;
        }

        internal string Name
        {
            get => ticketLicense.Name;
        }

        /// <summary>
        /// Evaluated from the wrapped license on every access, unlike ContainerSerialNumber, which
        /// is captured once in the constructor.
        /// </summary>
        internal bool IsActivated
        {
            get => WrappedItem.GetActivation() != null;
        }

        internal bool CanBeActivated
        {
            get => this.canBeActivated;
        }

        internal bool CanBeReturned
        {
            get => this.canBeReturned;
        }

        internal bool ReturnAllowed
        {
            get => ticketLicense.ReturnAllowed;
        }

        /// <summary>
        /// The id list from the wrapped license is sorted with the default string comparer before
        /// it is returned.
        /// </summary>
        internal List<string> TargetContainers
        {
            get
            {
                List<string> result = ticketLicense.GetTargetCmActIds();
                result.Sort();
                return result;
            }
        }

        /// <summary>
        /// Maps each id to its container type name, in the same order as TargetContainers.
        /// </summary>
        internal List<string> TargetContainerNames
        {
            get
            {
                List<string> result = new List<string>();

                foreach (string containerId in this.TargetContainers)
                {
                    result.Add(CmContainer.GetContainerTypeName(containerId));
                }

                return result;
            }
        }

        internal string ContainerSerialNumber
        {
            get => this.containerSerialNumber;
        }

        internal CmConstraintInfo ConstraintInformation
        {
            get => this.constraintInformation;
        }

        internal JsonGetTicketInformation.JsonGetTicketInformationResult.JsonTicketLicense WrappedItem
        {
            get => this.ticketLicense;
        }

        /// <summary>
        /// This and the following nullable properties stay null unless the matching
        /// additional-information key was present and parsed.
        /// </summary>
        internal bool? IsLocalLicense
        {
            get;

            private set;
        }

        internal int? LicenseQuantity
        {
            get;

            private set;
        }

        internal DateTime? MaintenanceEnd
        {
            get;

            private set;
        }

        internal uint? ProductCode
        {
            get;

            private set;
        }

        internal TimeSpan? LingerTime
        {
            get;

            private set;
        }

        internal DateTime? ExpirationDate
        {
            get;

            private set;
        }

        internal TimeSpan? UsagePeriod
        {
            get;

            private set;
        }

        internal string ComponentIdentifier
        {
            get;

            private set;
        }

        internal string LicensingModel
        {
            get;

            private set;
        }
    }
}
