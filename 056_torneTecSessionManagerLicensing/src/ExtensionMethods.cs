/*
 * Extends the container, container info, ticket, gateway JSON, report and file types with helpers
 * that decide which licensing operations a ticket allows, and that format, encode and export data.
 * Ticket checks on CmTicket pass through WrappedItem.Result to the JsonGetTicketInformationResult
 * helpers. Those read each JsonTicketLicense and the first entry of its Activation array, whose
 * Kind and ActivationStatus decide activation, return and confirmation state. List helpers fold
 * the per-ticket answers into all-or-any results, merged id lists and joined identifier strings.
 * Report export serializes a report to XML and flattens chosen attributes into CSV rows, and the
 * CSV loader reads identifiers back with a matching splitter. No state is kept between calls.
 */
using CodeMeter;
using torneTec.SessionManager.Licensing.torneTecHardware.Json;
using torneTec.SessionManager.Licensing.Gateway;
using torneTec.SessionManager.Licensing.Report;
using torneTec.SessionManager.Licensing.Report.Licenses;
using torneTec.SessionManager.Licensing.Report.Tickets;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using JsonGetTicketInformationResult = torneTec.SessionManager.Licensing.Gateway.JsonGetTicketInformation.JsonGetTicketInformationResult;
using JsonTicketLicense = torneTec.SessionManager.Licensing.Gateway.JsonGetTicketInformation.JsonGetTicketInformationResult.JsonTicketLicense;

namespace torneTec.SessionManager.Licensing
{
    /// <summary>
    /// Where a member catches an exception, it logs it through SessionManagerLogging and continues
    /// with its preset result; LoadFromCsvFile alone rethrows after logging.
    /// </summary>
    internal static class ExtensionMethods
    {
        #region CmContainer
        /// <summary>
        /// Builds the display serial as mask and serial joined by a hyphen, with invariant digits:
        /// Mask 3 and Serial 1234567 give "3-1234567". The other SerialNumber overloads and
        /// ToSerialNumber use the same format, so their strings can be compared with each other.
        /// </summary>
        internal static string SerialNumber(this CmNetInfoCluster value)
        {
            return value.Mask.ToString(CultureInfo.InvariantCulture) + "-" + value.Serial.ToString(CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// True only when the UfcTeldevelKeyIdItem reference is set; the item's contents are not
        /// inspected.
        /// </summary>
        internal static bool HasUfcTeldevelKeyId(this CmContainer container)
        {
            bool result = false;
            if (container.UfcTeldevelKeyIdItem != null)
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Formats the key id as decimal followed by hex, so 255 gives "255 (0xFF)". Returns an
        /// empty string when HasTeldevelKeyId is false, or when reading the properties throws, in
        /// which case the exception is logged.
        /// </summary>
        internal static string GetTeldevelKeyIdAsString(this CmContainer container)
        {
            try
            {
                if (container.HasTeldevelKeyId == true)
                {
                    uint value = container.TeldevelKeyId;
                    string hexValue = value.ToString("X");
                    return value.ToString() + " (0x" + hexValue + ")";
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ExtensionMethods), true, "Property will return an empty string.", ex, nameof(GetTeldevelKeyIdAsString));
            }

            return string.Empty;
        }
        /// <summary>
        /// The two PreUfc checks split on UsagePeriodDefined, so at most one of them is true for a
        /// container. Both are false when PreUfcTeldevelKeyIdItem is null or reading it throws.
        /// </summary>
        internal static bool HasPreUfcTeldevelKeyIdWithoutUsagePeriod(this CmContainer container)
        {
            bool result = false;
            try
            {
                if (container.PreUfcTeldevelKeyIdItem != null && container.PreUfcTeldevelKeyIdItem.UsagePeriodDefined == false)
                {
                    result = true;
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ExtensionMethods), true, ex, nameof(HasPreUfcTeldevelKeyIdWithoutUsagePeriod));
            }

            return result;
        }
        internal static bool HasPreUfcTeldevelKeyIdWithUsagePeriod(this CmContainer container)
        {
            bool result = false;
            try
            {
                if (container.PreUfcTeldevelKeyIdItem != null && container.PreUfcTeldevelKeyIdItem.UsagePeriodDefined == true)
                {
                    result = true;
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ExtensionMethods), true, ex, nameof(HasPreUfcTeldevelKeyIdWithUsagePeriod));
            }

            return result;
        }
        /// <summary>
        /// Finds the license on this container from which borrowedLicense was lent. It matches
        /// borrowedLicense.TransferId against the BorrowedItemsInfo of each entry in
        /// LicenseEntriesAccessibleOnly. The first match wins; no match, or a logged exception,
        /// yields null.
        /// </summary>
        internal static CmLicenseEntry GetBorrowSourceLicense(this CmContainer container, CmLicenseEntry borrowedLicense)
        {
            try
            {
                foreach (CmLicenseEntry item in container.LicenseEntriesAccessibleOnly)
                {
                    foreach (CmBorrowedLicenseInfo borrowedLicenseInfo in item.BorrowedItemsInfo)
                    {
                        if (borrowedLicenseInfo.TransferId == borrowedLicense.TransferId)
                        {
                            return item;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ExtensionMethods), true, ex, nameof(GetBorrowSourceLicense));
            }

            return null;
        }
        /// <summary>
        /// True when the container's RestrictedProductCodeSupport list is empty, meaning no
        /// restriction, or when it contains the product code of every ticket; the loop stops at the
        /// first unsupported code. A ticket without a product code contributes 0, which must then
        /// be in the list. If reading the properties throws, the error is logged and true is
        /// returned.
        /// </summary>
        internal static bool SupportsProductCodes(this CmContainer container, List<CmTicket> tickets)
        {
            bool result = true;
            try
            {
                List<uint> restrictedProductCodes = container.RestrictedProductCodeSupport;
                if (restrictedProductCodes.Count != 0)
                {
                    foreach (var ticket in tickets)
                    {
                        if (restrictedProductCodes.Contains(ticket.GetProductCode()) == false)
                        {
                            result = false;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ExtensionMethods), true, ex, nameof(SupportsProductCodes));
            }
            return result;
        }
        /// <summary>
        /// Same rule as the ticket overload, applied to raw codes. Restrictions [10, 20] with codes
        /// [10, 30] give false at 30. An empty productCodes list gives true, and a thrown exception
        /// is logged and leaves the result true.
        /// </summary>
        internal static bool SupportsProductCodes(this CmContainer container, List<uint> productCodes)
        {
            bool result = true;
            try
            {
                List<uint> restrictedProductCodes = container.RestrictedProductCodeSupport;
                if (restrictedProductCodes.Count != 0)
                {
                    foreach (uint productCode in productCodes)
                    {
                        if (restrictedProductCodes.Contains(productCode) == false)
                        {
                            result = false;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ExtensionMethods), true, ex, nameof(SupportsProductCodes));
            }
            return result;
        }
        /// <summary>
        /// Returns null unless borrowedLicense is a borrow client. Otherwise it returns the first
        /// container whose SerialNumber equals BorrowSourceCmContainer ignoring case, or null if
        /// none matches.
        /// </summary>
        internal static CmContainer GetBorrowSourceCmContainer(this IEnumerable<CmContainer> containers, CmLicenseEntry borrowedLicense)
        {
            CmContainer container = null;
            if (borrowedLicense.IsBorrowClient)
            {
                string borrowSourceCmContainer = borrowedLicense.BorrowSourceCmContainer;
                foreach (CmContainer cont in containers)
                {
                    if (cont.SerialNumber.Equals(borrowSourceCmContainer, StringComparison.InvariantCultureIgnoreCase))
                    {
                        container = cont;
                        break;
                    }
                }
            }

            return container;
        }
        #endregion CmContainer

        #region torneTec.SessionManager.Licensing.torneTecHardware.Json.CmContainer
        /// <summary>
        /// Same mask-hyphen-serial format as the CmNetInfoCluster overload, read from the
        /// lower-case JSON fields.
        /// </summary>
        internal static string SerialNumber(this torneTec.SessionManager.Licensing.torneTecHardware.Json.CmContainer value)
        {
            return value.mask.ToString(CultureInfo.InvariantCulture) + "-" + value.serial.ToString(CultureInfo.InvariantCulture);
        }
        #endregion torneTec.SessionManager.Licensing.torneTecHardware.Json.CmContainer

        #region CmContainerInfo
        /// <summary>
        /// Delegates to ToSerialNumber so that container infos share the mask-hyphen-serial format.
        /// </summary>
        internal static string SerialNumber(this CmContainerInfo value)
        {
            return ToSerialNumber(value.BoxMask, value.SerialNumber);
        }
        internal static string Version(this CmContainerInfo value)
        {
            // Pads the minor version to two digits: MajorVersion 6 and MinorVersion 5 give "6.05",
            // and minor 12 gives "6.12".
            return value.MajorVersion.ToString(CultureInfo.InvariantCulture) + "." + value.MinorVersion.ToString("D2", CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// The ushort is taken as the mask, so ((ushort)3).ToSerialNumber(42) gives "3-42".
        /// </summary>
        internal static string ToSerialNumber(this ushort value, uint serial)
        {
            return value.ToString(CultureInfo.InvariantCulture) + "-" + serial.ToString(CultureInfo.InvariantCulture);
        }
        #endregion CmContainerInfo

        #region CmTicket

        #region Appliance
        /// <summary>
        /// Answers from the ticket's gateway result only. CmTicket.IsBlocked is not read here,
        /// while the reactivation, deactivation and update checks do read it; the result's own
        /// TempBlocked flag is still honoured.
        /// </summary>
        internal static bool AppliesToActivation(this CmTicket value, bool checkConfirmationState)
        {
            return value.WrappedItem.Result.AppliesToActivation(checkConfirmationState);
        }
        /// <summary>
        /// Requires three things in order. The ticket must apply to activation at all. Its main
        /// license must be activatable, and unconfirmed activations count when
        /// checkConfirmationState is true. The container's ActId must be among the CmActIds the
        /// license lists for Constants.FirmCode. A missing main license gives false.
        /// </summary>
        internal static bool AppliesToActivationOnContainer(this CmTicket value, CmContainer container, bool checkConfirmationState)
        {
            bool result = false;
            if (value.AppliesToActivation(checkConfirmationState))
            {
                JsonTicketLicense license = value.GetMainLicense();
                if (license != null && license.CanBeActivated(checkConfirmationState))
                {
                    List<string> cmActIds = license.GetTargetCmActIds();
                    result = cmActIds.Contains(container.ActId);
                }
            }

            return result;
        }
        internal static bool AppliesToReactivation(this CmTicket value, bool checkConfirmationState)
        {
            // A ticket blocked on the CmTicket level never applies, whatever its gateway data
            // says.
            return value.IsBlocked == false && value.WrappedItem.Result.AppliesToReactivation(checkConfirmationState);
        }
        internal static bool AppliesToDeactivation(this CmTicket value, bool checkConfirmationState = true)
        {
            return value.IsBlocked == false && value.WrappedItem.Result.AppliesToDeactivation(checkConfirmationState);
        }
        internal static bool AppliesToDeactivationOnContainer(this CmTicket value, CmContainer container, bool checkConfirmationState)
        {
            bool result = false;
            if (value.AppliesToDeactivation(checkConfirmationState))
            {
                JsonTicketLicense.JsonActivation activation = value.GetLatestActivation();
                // Also requires the latest activation to have been made on this container: its
                // CmBoxSerial must equal container.SerialNumber exactly, in an ordinal,
                // case-sensitive comparison.
                if (activation != null && container.SerialNumber == activation.CmBoxSerial)
                {
                    result = true;
                }
            }

            return result;
        }
        internal static bool AppliesToUpdate(this CmTicket value, bool checkConfirmationState = true)
        {
            return value.IsBlocked == false && value.WrappedItem.Result.AppliesToUpdate(checkConfirmationState);
        }
        internal static bool AppliesToUpdateOnContainer(this CmTicket value, CmContainer container, bool checkConfirmationState)
        {
            bool result = false;
            if (value.AppliesToUpdate(checkConfirmationState))
            {
                JsonTicketLicense.JsonActivation activation = value.GetLatestActivation();
                // Same container match as for deactivation: the update applies only to the
                // container that the latest activation names.
                if (activation != null && container.SerialNumber == activation.CmBoxSerial)
                {
                    result = true;
                }
            }

            return result;
        }
        /// <summary>
        /// Every ticket license must list Constants.FirmCode in its licensing systems. A single
        /// license without it makes the ticket unsupported, and a ticket with no licenses counts as
        /// supported.
        /// </summary>
        internal static bool AppliesToSupportedFirmCode(this CmTicket value)
        {
            foreach (var license in value.WrappedItem.Result.TicketLicense)
            {
                if (license.SupportsFirmCode() == false)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Same all-licenses rule as the overload above, but for a firm code chosen by the caller.
        /// </summary>
        internal static bool AppliesToSupportedFirmCode(this CmTicket value, uint desiredFirmCode)
        {
            foreach (var license in value.WrappedItem.Result.TicketLicense)
            {
                if (license.SupportsFirmCode(desiredFirmCode) == false)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// A null ticket gives false without touching callResult. An unsupported firm code gives
        /// false and overwrites the Type and Message of callResult, so the caller sees ClientError
        /// even if earlier work on that result succeeded.
        /// </summary>
        internal static bool AppliesToFirmCode(this CmTicket value, uint expectedFirmCode, CallResult callResult)
        {
            if (value == null)
            {
                return false;
            }

            if (value.AppliesToSupportedFirmCode(expectedFirmCode) == false)
            {
                callResult.Type = CallResultType.ClientError;
                callResult.Message = string.Format("Ticket is not valid for firm code '{0}' and will be ignored.", expectedFirmCode);
                return false;
            }

            return true;
        }
        #endregion Appliance

        #region Activation state
        /// <summary>
        /// Activated means that the newest transfer of a non-delete license has Kind "Activation";
        /// see GetLatestActivatedLicense.
        /// </summary>
        internal static bool IsActivated(this CmTicket value)
        {
            return value.GetLatestActivation() != null;
        }
        /// <summary>
        /// Deactivated means that the newest transferred non-delete license carries a "Return"
        /// entry.
        /// </summary>
        internal static bool IsDeactivated(this CmTicket value)
        {
            return value.GetLastDeactivation() != null;
        }
        /// <summary>
        /// Deleted needs both conditions: the wrapped item of the main license entry has the "D#"
        /// prefix, and the entry is activated. A missing main license gives false.
        /// </summary>
        internal static bool IsDeleted(this CmTicket value)
        {
            CmTicketLicenseEntry mainLicense = value.MainLicense;
            return mainLicense != null && mainLicense.WrappedItem.IsDeleteItem() && mainLicense.IsActivated;
        }

        #endregion Activation state

        #region GetMethods
        internal static JsonTicketLicense GetMainLicense(this CmTicket value)
        {
            // Delegates, so ticket-level and result-level callers pick the same main license.
            return value.WrappedItem.Result.GetMainLicense();
        }
        internal static JsonTicketLicense.JsonActivation GetLatestActivation(this CmTicket value)
        {
            return value.WrappedItem.Result.GetLatestActivation();
        }
        internal static JsonTicketLicense.JsonActivation GetLastDeactivation(this CmTicket value)
        {
            // Delegates to GetLatestDeactivation on the gateway result.
            return value.WrappedItem.Result.GetLatestDeactivation();
        }
        internal static JsonTicketLicense.JsonActivation GetLatestLicenseTransfer(this CmTicket value)
        {
            // Returns the first Activation entry of the license with the newest transfer date,
            // whatever its Kind.
            return value.WrappedItem.Result.GetLatestLicenseTransfer();
        }
        /// <summary>
        /// Gives the serial of the container the ticket is active on now, or an empty string when
        /// it has no current activation.
        /// </summary>
        internal static string GetCurrentContainerSerial(this CmTicket value)
        {
            var activation = value.GetLatestActivation();
            if (activation != null)
            {
                return activation.CmBoxSerial;
            }
            return string.Empty;
        }
        /// <summary>
        /// Gives the serial from the last return, that is the container the ticket was most
        /// recently taken off, or an empty string if there is none.
        /// </summary>
        internal static string GetRecentContainerSerial(this CmTicket value)
        {
            JsonTicketLicense.JsonActivation activation = value.GetLastDeactivation();
            if (activation != null)
            {
                return activation.CmBoxSerial;
            }
            return string.Empty;
        }
        /// <summary>
        /// Gives the serial from the latest transfer of either kind, or an empty string when no
        /// license has a dated transfer.
        /// </summary>
        internal static string GetSerialForLatestTransfer(this CmTicket value)
        {
            var transfer = value.GetLatestLicenseTransfer();
            if (transfer != null)
            {
                return transfer.CmBoxSerial;
            }

            return string.Empty;
        }
        internal static List<int> GetTicketLicenseIdsForActivation(this CmTicket value)
        {
            // Each ticket-level id list delegates to its result-level version, which already
            // removes duplicate TicketLicenseIds.
            return value.WrappedItem.Result.GetTicketLicenseIdsForActivation();
        }
        internal static List<int> GetTicketLicenseIdsForReactivation(this CmTicket value)
        {
            return value.WrappedItem.Result.GetTicketLicenseIdsForReactivation();
        }
        internal static List<int> GetTicketLicenseIds(this CmTicket value)
        {
            return value.WrappedItem.Result.GetTicketLicenseIds();
        }
        internal static List<int> GetTicketLicenseIdsForDeactivation(this CmTicket value)
        {
            return value.WrappedItem.Result.GetTicketLicenseIdsForDeactivation();
        }
        #endregion GetMethods

        /// <summary>
        /// Scans from the last license backwards. It returns true at the first non-null license
        /// that is not a delete item and whose ReturnAllowed is not false. With no such license,
        /// returning is not allowed.
        /// </summary>
        internal static bool ReturnAllowed(this CmTicket value)
        {
            for (int i = value.WrappedItem.Result.TicketLicenseCount - 1; i >= 0; i--)
            {
                JsonTicketLicense license = value.WrappedItem.Result.TicketLicense[i];
                if (license != null && license.ReturnAllowed != false && license.IsDeleteItem() == false)
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Uses the latest transfer of either kind, so an unconfirmed return also reports
        /// Unconfirmed. Gives None when no transfer exists.
        /// </summary>
        internal static ConfirmationState GetConfirmationState(this CmTicket value)
        {
            JsonTicketLicense.JsonActivation activation = value.WrappedItem.Result.GetLatestLicenseTransfer();
            if (activation != null)
            {
                return activation.GetConfirmationState();
            }
            
            return ConfirmationState.None;
        }
        /// <summary>
        /// A missing product code maps to 0, which GetProductCodes then leaves out.
        /// </summary>
        internal static uint GetProductCode(this CmTicket value)
        {
            if (value.MainLicense.ProductCode.HasValue)
            {
                return value.MainLicense.ProductCode.Value;
            }
            return 0;
        }
        /// <summary>
        /// Maps the nullable flag to a label: true gives "Single-user", false gives "Floating
        /// network" and null gives an empty string.
        /// </summary>
        internal static string GetAccessibility(this CmTicketLicenseEntry value)
        {
            string result = string.Empty;
            if (value.IsLocalLicense != null)
            {
                if (value.IsLocalLicense != true)
                {
                    result = "Floating network";
                }
                else
                {
                    result = "Single-user";
                }
            }

            return result;
        }
        #endregion CmTICket

        #region Gateway.JsonGetTicketInformation.JsonGetTicketInformationResult

        /// <summary>
        /// Checks run in order and the first match wins. A temp-blocked result, with any
        /// TempBlocked other than false, is never activatable. A result that qualifies for an
        /// update or for reactivation is excluded here. Only then does the main license decide: it
        /// must be activatable, and its ActivationCountCurrent must not exceed 1, so a count of 2
        /// gives false.
        /// </summary>
        internal static bool AppliesToActivation(this JsonGetTicketInformationResult value, bool checkConfirmationState)
        {
            if (value.TempBlocked != false)
            {
                return false;
            }

            if (value.AppliesToUpdate(checkConfirmationState))
            {
                return false;
            }

            if (value.AppliesToReactivation(checkConfirmationState))
            {
                return false;
            }

            JsonTicketLicense license = value.GetMainLicense();

            return license != null && license.CanBeActivated(checkConfirmationState) && (license.ActivationCountCurrent > 1) == false;
        }
        /// <summary>
        /// Looks only at the license whose newest transfer is an activation. If its CanBeActivated
        /// property is set, reactivation applies. Otherwise, and only when checkConfirmationState
        /// is true, an unconfirmed activation also counts, provided ActivationCountCurrent is above
        /// 1.
        /// </summary>
        internal static bool AppliesToReactivation(this JsonGetTicketInformationResult value, bool checkConfirmationState)
        {
            if (value.TempBlocked != false)
            {
                return false;
            }

            JsonTicketLicense license = value.GetLatestActivatedLicense();

            if (license != null)
            {
                if (license.CanBeActivated)
                {
                    return true;
                }
                if (checkConfirmationState)
                {
                    return license.CanBeActivated(checkConfirmationState) && license.ActivationCountCurrent > 1;
                }
            }

            return false;
        }
        /// <summary>
        /// Blocked, update and reactivation cases are excluded first, in that order. If the newest
        /// transfer is an activation, CanBeDeactivated(false) decides, so unconfirmed returns do
        /// not count. Otherwise, when checkConfirmationState is true, an unconfirmed latest return
        /// still makes deactivation applicable.
        /// </summary>
        internal static bool AppliesToDeactivation(this JsonGetTicketInformationResult value, bool checkConfirmationState)
        {
            if (value.TempBlocked != false)
            {
                return false;
            }

            if (value.AppliesToUpdate(checkConfirmationState))
            {
                return false;
            }

            if (value.AppliesToReactivation(checkConfirmationState))
            {
                return false;
            }

            JsonTicketLicense license = value.GetLatestActivatedLicense();
            if (license != null)
            {
                return license.CanBeDeactivated(false);
            }

            if (checkConfirmationState)
            {
                JsonTicketLicense.JsonActivation deactivation = value.GetLatestDeactivation();
                return deactivation != null && deactivation.IsUnconfirmed();
            }

            return false;
        }
        /// <summary>
        /// An update needs a delete item ("D#") that can be activated, plus at least one non-delete
        /// license with a confirmed activation. A result that qualifies for reactivation never
        /// qualifies for an update.
        /// </summary>
        internal static bool AppliesToUpdate(this JsonGetTicketInformationResult value, bool checkConfirmationState)
        {
            if (value.TempBlocked != false)
            {
                return false;
            }

            if (value.HasDeleteItems(checkConfirmationState) == false)
            {
                return false;
            }

            if (value.AppliesToReactivation(checkConfirmationState))
            {
                return false;
            }

            return value.HasActivatedLicense();
        }
        /// <summary>
        /// Gives null when the newest transfer is not an activation of a non-delete license.
        /// </summary>
        internal static JsonTicketLicense.JsonActivation GetLatestActivation(this JsonGetTicketInformationResult value)
        {
            JsonTicketLicense license = value.GetLatestActivatedLicense();
            if (license != null)
            {
                return license.GetActivation();
            }

            return null;
        }
        /// <summary>
        /// Shares GetLatestTransferredItem with GetLatestDeactivatedLicense. The Kind of the newest
        /// transfer, "Activation" or "Return", decides which of the two returns the license, and
        /// neither ever returns a delete item.
        /// </summary>
        internal static JsonTicketLicense GetLatestActivatedLicense(this JsonGetTicketInformationResult value)
        {
            JsonTicketLicense license = value.GetLatestTransferredItem();
            if (license != null && license.IsDeleteItem() == false)
            {
                JsonTicketLicense.JsonActivation transfer = license.GetTransfer();
                if (transfer != null && transfer.Kind == "Activation")
                {
                    return license;
                }
            }
            return null;
        }
        internal static JsonTicketLicense.JsonActivation GetLatestLicenseTransfer(this JsonGetTicketInformationResult value)
        {
            // Kind is not filtered here, so the entry returned may be an activation or a return.
            JsonTicketLicense license = value.GetLatestTransferredLicense();
            if (license != null)
            {
                return license.GetTransfer();
            }

            return null;
        }
        /// <summary>
        /// Picks the license whose first Activation entry has the newest ActivationDate. The scan
        /// runs from the last license to the first and replaces the pick only on a strictly later
        /// date, so with equal dates the higher index wins. Null licenses and licenses without
        /// entries are skipped, and no candidate gives null.
        /// </summary>
        internal static JsonTicketLicense GetLatestTransferredItem(this JsonGetTicketInformationResult value)
        {
            JsonTicketLicense latestLicense = null;
            // Threshold date: a transfer not later than this is never picked.
            DateTime latestDate = new DateTime(1900, 01, 01);

            int count = value.TicketLicenseCount;
            if (count > 0)
            {
                for (int i = count - 1; i >= 0; i--)
                {
                    JsonTicketLicense l = value.TicketLicense[i];
                    if (l != null)
                    {
                        JsonTicketLicense.JsonActivation transfer = l.GetTransfer();
                        if (transfer != null)
                        {
                            // Parses with the current culture. An unparsable date leaves
                            // DateTime.MinValue, which never beats the threshold, so such a
                            // license is ignored.
                            DateTime.TryParse(transfer.ActivationDate, out DateTime date);
                            if (latestDate < date)
                            {
                                latestDate = date;
                                latestLicense = l;
                            }
                        }
                    }
                }
            }

            return latestLicense;
        }
        internal static JsonTicketLicense GetLatestTransferredLicense(this JsonGetTicketInformationResult value)
        {
            // Returns the same license as GetLatestTransferredItem, or null.
            JsonTicketLicense license = value.GetLatestTransferredItem();
            if (license != null)
            {
                return license;
            }
            return null;
        }
        internal static JsonTicketLicense.JsonActivation GetLatestDeactivation(this JsonGetTicketInformationResult value)
        {
            // Takes the Return entry of the license chosen by GetLatestDeactivatedLicense, or
            // null.
            JsonTicketLicense license = value.GetLatestDeactivatedLicense();
            if (license != null)
            {
                return license.GetDeactivation();
            }
            return null;
        }
        internal static JsonTicketLicense GetLatestDeactivatedLicense(this JsonGetTicketInformationResult value)
        {
            JsonTicketLicense license = value.GetLatestTransferredItem();
            if (license != null && license.IsDeleteItem() == false)
            {
                JsonTicketLicense.JsonActivation transfer = license.GetTransfer();
                if (transfer != null && transfer.Kind == "Return")
                {
                    return license;
                }
            }
            return null;
        }
        /// <summary>
        /// When reactivation applies, the latest activated license is the main one. Otherwise a
        /// non-delete license is live unless a sibling carries its ItemIdentification with a "D#"
        /// prefix. One live license is returned directly. With several, the first with
        /// CanBeActivated set wins, else the first live one. With none live, a delete item is
        /// chosen, and null only when there are no licenses.
        /// </summary>
        internal static JsonTicketLicense GetMainLicense(this JsonGetTicketInformationResult value)
        {
            if (value.AppliesToReactivation(true))
            {
                return value.GetLatestActivatedLicense();
            }

            if (value.TicketLicenseCount > 0)
            {
                List<JsonTicketLicense> list = new List<JsonTicketLicense>(value.TicketLicense);
                List<JsonTicketLicense> notDeleteItems = new List<JsonTicketLicense>();
                foreach (JsonTicketLicense l in list)
                {
                    if (l.IsDeleteItem() == false)
                    {
                        bool isContained = false;
                        string itemIdentification = l.ItemIdentification;
                        // With identifications "A", "D#A" and "B", license "A" finds "D#A" and is
                        // dropped, and "D#A" is itself a delete item. Only "B" is live, so "B" is
                        // returned.
                        string deleteItemIdentification = "D#" + itemIdentification;
                        foreach (JsonTicketLicense otherLicense in list)
                        {
                            if (otherLicense.ItemIdentification == deleteItemIdentification)
                            {
                                isContained = true;
                                break;
                            }
                        }

                        if (isContained == false)
                        {
                            notDeleteItems.Add(l);
                        }
                    }
                }

                // No live license: fall back to delete items, preferring the first one that can
                // still be activated.
                if (notDeleteItems.Count == 0)
                {
                    List<JsonTicketLicense> softRemovedLicenses = new List<JsonTicketLicense>();
                    foreach (JsonTicketLicense l in list)
                    {
                        if (l.IsDeleteItem())
                        {
                            if (l.CanBeActivated)
                            {
                                return l;
                            }

                            softRemovedLicenses.Add(l);
                        }
                    }

                    // Otherwise the delete item latest in list order is used.
                    if (softRemovedLicenses.Count > 0)
                    {
                        return softRemovedLicenses[softRemovedLicenses.Count - 1];
                    }

                    return null;
                }

                if (notDeleteItems.Count == 1)
                {
                    return notDeleteItems[0];
                }

                // Several live licenses: prefer the first, in list order, whose CanBeActivated
                // property is set.
                foreach (JsonTicketLicense l in notDeleteItems)
                {
                    if (l.CanBeActivated)
                    {
                        return l;
                    }
                }

                if (notDeleteItems.Count > 0)
                {
                    return notDeleteItems[0];
                }
            }

            return null;
        }
        /// <summary>
        /// Includes licenses that are activatable or whose first entry is an unconfirmed
        /// activation, through CanBeActivated(true). Ids are kept once each, in first-seen order.
        /// </summary>
        internal static List<int> GetTicketLicenseIdsForActivation(this JsonGetTicketInformationResult value)
        {
            List<int> result = new List<int>();

            foreach (JsonTicketLicense license in value.TicketLicense)
            {
                if (license.CanBeActivated(true) && result.Contains(license.TicketLicenseId) == false)
                {
                    result.Add(license.TicketLicenseId);
                }
            }

            return result;
        }
        /// <summary>
        /// Needs an existing activation entry plus the CanBeActivated property itself; an
        /// unconfirmed activation alone does not qualify here.
        /// </summary>
        internal static List<int> GetTicketLicenseIdsForReactivation(this JsonGetTicketInformationResult value)
        {
            List<int> result = new List<int>();

            foreach (JsonTicketLicense license in value.TicketLicense)
            {
                if (license.GetActivation() != null && license.CanBeActivated(false) && result.Contains(license.TicketLicenseId) == false)
                {
                    result.Add(license.TicketLicenseId);
                }
            }

            return result;
        }
        /// <summary>
        /// Lists every TicketLicenseId once, in first-seen order, without any state check.
        /// </summary>
        internal static List<int> GetTicketLicenseIds(this JsonGetTicketInformationResult value)
        {
            List<int> result = new List<int>();

            foreach (JsonTicketLicense license in value.TicketLicense)
            {
                if (result.Contains(license.TicketLicenseId) == false)
                {
                    result.Add(license.TicketLicenseId);
                }
            }

            return result;
        }
        /// <summary>
        /// Holds at most one id: the main license's, when it can be deactivated with unconfirmed
        /// returns allowed.
        /// </summary>
        internal static List<int> GetTicketLicenseIdsForDeactivation(this JsonGetTicketInformationResult value)
        {
            List<int> result = new List<int>();

            JsonTicketLicense license = value.GetMainLicense();
            if (license != null && license.CanBeDeactivated(true))
            {
                result.Add(license.TicketLicenseId);
            }

            return result;
        }
        /// <summary>
        /// Scans from the last license down, skipping null entries, and stops at the first delete
        /// item that can be activated under the given confirmation rule.
        /// </summary>
        internal static bool HasDeleteItems(this JsonGetTicketInformationResult value, bool checkConfirmationState)
        {
            for (int i = value.TicketLicenseCount - 1; i >= 0; i--)
            {
                JsonTicketLicense license = value.TicketLicense[i];
                if (license != null && license.IsDeleteItem() && license.CanBeActivated(checkConfirmationState))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// True when the first entry of some non-delete license is an activation with confirmed
        /// status.
        /// </summary>
        internal static bool HasActivatedLicense(this JsonGetTicketInformationResult value)
        {
            for (int i = value.TicketLicenseCount - 1; i >= 0; i--)
            {
                JsonTicketLicense license = value.TicketLicense[i];
                if (license != null && license.IsDeleteItem() == false && license.GetActivation() != null && license.GetActivation().IsConfirmed())
                {
                    return true;
                }
            }
            return false;
        }
        #endregion Gateway.JsonGetTicketInformation.JsonGetTicketInformationResult

        #region Gateway.JsonGetTicketInformation.JsonGetTicketInformationResult.JsonTicketLicense

        /// <summary>
        /// Delete items are recognized solely by a "D#" prefix on ItemIdentification.
        /// GetMainLicense pairs such an item with the license whose identification follows the
        /// prefix.
        /// </summary>
        internal static bool IsDeleteItem(this JsonTicketLicense value)
        {
            return value.ItemIdentification.StartsWith("D#");
        }
        /// <summary>
        /// Strips one leading "D#" from Name, so "D#Basic" gives "Basic"; other names are returned
        /// unchanged.
        /// </summary>
        internal static string GetName(this JsonTicketLicense value)
        {
            string name = value.Name;
            if (name.StartsWith("D#"))
            {
                name = name.Substring(2);
            }
            return name;
        }
        /// <summary>
        /// Inspects only the first Activation entry and returns it when its Kind is "Activation"; a
        /// null license or an empty array gives null. GetDeactivation and GetTransfer read the same
        /// first entry, so for one license at most one of GetActivation and GetDeactivation is
        /// non-null.
        /// </summary>
        internal static JsonTicketLicense.JsonActivation GetActivation(this JsonTicketLicense value)
        {
            if (value != null && value.Activation.Length > 0)
            {
                JsonTicketLicense.JsonActivation activation = value.Activation[0];
                if (activation.Kind == "Activation")
                {
                    return activation;
                }
            }

            return null;
        }
        internal static JsonTicketLicense.JsonActivation GetDeactivation(this JsonTicketLicense value)
        {
            if (value != null && value.Activation.Length > 0)
            {
                JsonTicketLicense.JsonActivation deactivation = value.Activation[0];
                if (deactivation.Kind == "Return")
                {
                    return deactivation;
                }
            }

            return null;
        }
        internal static JsonTicketLicense.JsonActivation GetTransfer(this JsonTicketLicense value)
        {
            // Returns the first entry regardless of its Kind. The date and Kind checks above all
            // read this entry.
            if (value != null && value.Activation.Length > 0)
            {
                return value.Activation[0];
            }
            return null;
        }
        /// <summary>
        /// Rules run in order. A ReturnAllowed of false blocks the return. A license that is still
        /// activatable, including through an unconfirmed activation, cannot be returned. A
        /// confirmed return blocks a second one. An unconfirmed return counts only when
        /// checkConfirmationState is true. With no return entry, the license can be returned.
        /// </summary>
        internal static bool CanBeDeactivated(this JsonTicketLicense value, bool checkConfirmationState)
        {
            if (value.ReturnAllowed == false)
            {
                return false;
            }

            if (value.CanBeActivated(true))
            {
                return false;
            }

            JsonTicketLicense.JsonActivation deactivation = value.GetDeactivation();
            if (deactivation != null)
            {
                if (deactivation.IsConfirmed())
                {
                    return false;
                }

                return checkConfirmationState && deactivation.IsUnconfirmed();
            }

            return true;
        }
        /// <summary>
        /// The CanBeActivated property wins. Otherwise, when checkConfirmationState is true, a
        /// first entry that is an activation with unconfirmed status also counts, such as one whose
        /// status contains "delivered".
        /// </summary>
        internal static bool CanBeActivated(this JsonTicketLicense value, bool checkConfirmationState)
        {
            if (value.CanBeActivated)
            {
                return true;
            }

            if (checkConfirmationState)
            {
                JsonTicketLicense.JsonActivation activation = value.GetActivation();
                return activation != null && activation.IsUnconfirmed();
            }

            return false;
        }
        internal static bool SupportsFirmCode(this JsonTicketLicense value)
        {
            return value.SupportsFirmCode(Constants.FirmCode);
        }
        /// <summary>
        /// True when the FirmCode of any LicensingSystem entry equals desiredFirmCode; an empty
        /// list gives false.
        /// </summary>
        internal static bool SupportsFirmCode(this JsonTicketLicense value, uint desiredFirmCode)
        {
            if (value.LicensingSystem.Any())
            {
                foreach (JsonTicketLicense.JsonLicensingSystem system in value.LicensingSystem)
                {
                    if (system.FirmCode == desiredFirmCode)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Collects the distinct CmActIds of every activation scheme under licensing systems for
        /// Constants.FirmCode. Systems for other firm codes or without schemes are skipped, and a
        /// null license or null list gives an empty result.
        /// </summary>
        internal static List<string> GetTargetCmActIds(this JsonTicketLicense value)
        {
            List<string> result = new List<string>();
            if (value != null && value.LicensingSystem != null)
            {
                foreach (JsonTicketLicense.JsonLicensingSystem system in value.LicensingSystem)
                {
                    if (system.ActivationScheme != null && system.ActivationScheme.Length != 0 && system.FirmCode == Constants.FirmCode)
                    {
                        foreach (JsonTicketLicense.JsonLicensingSystem.JsonActivationScheme scheme in system.ActivationScheme)
                        {
                            if (result.Contains(scheme.CmActId) == false)
                            {
                                result.Add(scheme.CmActId);
                            }
                        }
                    }
                }
            }

            return result;
        }
        #endregion Gateway.JsonGetTicketInformation.JsonGetTicketInformationResult.JsonTicketLicense

        #region Gateway.JsonGetTicketInformation.JsonGetTicketInformationResult.JsonTicketLicense.JsonActivation
        /// <summary>
        /// The status is lower-cased and searched for substrings, with "confirmed" tested before
        /// "delivered". A status containing "confirmed" maps to Confirmed even if it also contains
        /// "delivered". A status with only "delivered" maps to Unconfirmed, and anything else maps
        /// to None.
        /// </summary>
        internal static ConfirmationState GetConfirmationState(this JsonTicketLicense.JsonActivation value)
        {
            if (value.ActivationStatus.ToLower().Contains("confirmed"))
            {
                return ConfirmationState.Confirmed;
            }
            else if (value.ActivationStatus.ToLower().Contains("delivered"))
            {
                return ConfirmationState.Unconfirmed;
            }

            return ConfirmationState.None;
        }
        internal static bool IsConfirmed(this JsonTicketLicense.JsonActivation value)
        {
            return value.GetConfirmationState() == ConfirmationState.Confirmed;
        }
        internal static bool IsUnconfirmed(this JsonTicketLicense.JsonActivation value)
        {
            return value.GetConfirmationState() == ConfirmationState.Unconfirmed;
        }
        #endregion Gateway.JsonGetTicketInformation.JsonGetTicketInformationResult.JsonTicketLicense.JsonActivation

        #region Gateway.JsonPerformDongleMigration
        /// <summary>
        /// Replaces the UpdateContext of each container update in place with its base64-decoded
        /// UTF-8 text; null levels are skipped. The object itself is changed, so this must run once
        /// per response, because a second pass would try to decode the already decoded text.
        /// </summary>
        internal static void DecodeBase64(this JsonPerformDongleMigration value)
        {
            if (value != null)
            {
                if (value.Result != null)
                {
                    if (value.Result.ContainerUpdates != null)
                    {
                        foreach (JsonPerformDongleMigration.ContainerUpdate containerUpdate in value.Result.ContainerUpdates)
                        {
                            if (containerUpdate.UpdateContext != null)
                            {
                                containerUpdate.UpdateContext = containerUpdate.UpdateContext.FromBase64String();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Decodes Result.UpdateContext in place, with the same run-once rule.
        /// </summary>
        internal static void DecodeBase64(this JsonGetTeldevelKeyUpdateContext value)
        {
            if (value != null)
            {
                if (value.Result != null)
                {
                    if (value.Result.UpdateContext != null)
                    {
                        value.Result.UpdateContext = value.Result.UpdateContext.FromBase64String();
                    }
                }
            }
        }
        /// <summary>
        /// Same in-place decode for the licenses response, with the same run-once rule.
        /// </summary>
        internal static void DecodeBase64(this JsonGetLicenses value)
        {
            if (value != null)
            {
                if (value.Result != null)
                {
                    if (value.Result.UpdateContext != null)
                    {
                        value.Result.UpdateContext = value.Result.UpdateContext.FromBase64String();
                    }
                }
            }
        }
        /// <summary>
        /// Here Keys and License keep their base64 text, and the raw bytes go to KeysDecoded and
        /// LicenseDecoded, so a repeated call decodes the same input again.
        /// </summary>
        internal static void DecodeBase64(this JsonGetLegacyInstallationFiles value)
        {
            if (value != null)
            {
                if (value.Result != null)
                {
                    if (value.Result.Keys != null)
                    {
                        value.Result.KeysDecoded = Convert.FromBase64String(value.Result.Keys);
                    }
                    if (value.Result.License != null)
                    {
                        value.Result.LicenseDecoded = Convert.FromBase64String(value.Result.License);
                    }
                }
            }
        }
        /// <summary>
        /// Same in-place decode for the return response, with the same run-once rule.
        /// </summary>
        internal static void DecodeBase64(this JsonReturnLicenses value)
        {
            if (value != null)
            {
                if (value.Result != null)
                {
                    if (value.Result.UpdateContext != null)
                    {
                        value.Result.UpdateContext = value.Result.UpdateContext.FromBase64String();
                    }
                }
            }
        }
        #endregion Gateway.JsonPerformDongleMigration

        #region IEnumerable<CmContainerInfo>
        /// <summary>
        /// Joins serials with ", " and trims the trailing separator, so two containers give "3-42,
        /// 3-43"; an empty list gives an empty string.
        /// </summary>
        internal static string GetCommaSeperatedSerialNumbers(this List<CmContainerInfo> value)
        {
            string result = string.Empty;
            foreach (CmContainerInfo container in value)
            {
                result += container.SerialNumber() + ", ";
            }
            result = result.TrimEnd(new char[] { ',', ' ' });

            return result;
        }
        /// <summary>
        /// Equality is by BoxMask and SerialNumber only, not by reference.
        /// </summary>
        internal static bool IsContained(this List<CmContainerInfo> value, CmContainerInfo item)
        {
            foreach (CmContainerInfo info in value)
            {
                if (info.BoxMask == item.BoxMask && info.SerialNumber == item.SerialNumber)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion IEnumerable<CmContainerInfo>

        #region List<CmTicket>
        /// <summary>
        /// Joins the Identification of each ticket with ";", so two tickets give "T1;T2"; an empty
        /// list gives an empty string.
        /// </summary>
        internal static string GetSemicolonSeparatedIdentifiers(this List<CmTicket> value)
        {
            string result = string.Empty;
            foreach (var cmTicket in value)
            {
                result += cmTicket.Identification + ";";
            }
            result = result.TrimEnd(new char[] { ';' });
            return result;
        }
        /// <summary>
        /// Lists only blocked tickets, in the same format.
        /// </summary>
        internal static string GetSemicolonSeperatedIdentifiersForBlockedTickets(this List<CmTicket> value)
        {
            string result = string.Empty;
            foreach (var cmTicket in value)
            {
                if (cmTicket.IsBlocked)
                {
                    result += cmTicket.Identification + ";";
                }
            }
            result = result.TrimEnd(new char[] { ';' });
            return result;
        }
        /// <summary>
        /// Lists the tickets that cannot be activated on the container, counting unconfirmed
        /// activations as activatable.
        /// </summary>
        internal static string GetSemicolonSeperatedIdentifiersForNonActivatableTickets(this List<CmTicket> value, CmContainer container)
        {
            string result = string.Empty;
            foreach (var cmTicket in value)
            {
                if (cmTicket.AppliesToActivationOnContainer(container, true) == false)
                {
                    result += cmTicket.Identification + ";";
                }
            }
            result = result.TrimEnd(new char[] { ';' });
            return result;
        }
        /// <summary>
        /// Lists the tickets that cannot be deactivated on the container under the
        /// confirmation-aware rule.
        /// </summary>
        internal static string GetSemicolonSeperatedIdentifiersForNonDeactivatableTickets(this List<CmTicket> value, CmContainer container)
        {
            string result = string.Empty;
            foreach (var cmTicket in value)
            {
                if (cmTicket.AppliesToDeactivationOnContainer(container, true) == false)
                {
                    result += cmTicket.Identification + ";";
                }
            }
            result = result.TrimEnd(new char[] { ';' });
            return result;
        }
        /// <summary>
        /// True as soon as one ticket is blocked; an empty list gives false.
        /// </summary>
        internal static bool IsBlocked(this List<CmTicket> value)
        {
            foreach (var cmTicket in value)
            {
                if (cmTicket.IsBlocked)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Every ticket must apply, with checkConfirmationState passed as false so unconfirmed
        /// activations do not count; an empty list gives true.
        /// </summary>
        internal static bool AppliesToActivationOnContainer(this List<CmTicket> value, CmContainer container)
        {
            foreach (var cmTicket in value)
            {
                if (cmTicket.AppliesToActivationOnContainer(container, false) == false)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// One ticket that qualifies for reactivation makes the whole list qualify; an empty list
        /// gives false.
        /// </summary>
        internal static bool AppliesToReactivation(this List<CmTicket> value, bool checkConfirmationState)
        {
            foreach (CmTicket ticket in value)
            {
                if (ticket.AppliesToReactivation(checkConfirmationState))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Merges the activation ids of each ticket, keeping first-seen order and dropping ids that
        /// repeat across tickets.
        /// </summary>
        internal static List<int> GetTicketLicenseIdsForActivation(this List<CmTicket> value)
        {
            List<int> result = new List<int>();

            foreach (var item in value)
            {
                IEnumerable<int> activationIdList = item.GetTicketLicenseIdsForActivation();
                foreach (int activationId in activationIdList)
                {
                    if (!result.Contains(activationId))
                    {
                        result.Add(activationId);
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// Same merge, for reactivation ids.
        /// </summary>
        internal static List<int> GetTicketLicenseIdsForReactivation(this List<CmTicket> value)
        {
            List<int> result = new List<int>();

            foreach (var item in value)
            {
                IEnumerable<int> reactivationIdList = item.GetTicketLicenseIdsForReactivation();
                foreach (int reactivationId in reactivationIdList)
                {
                    if (!result.Contains(reactivationId))
                    {
                        result.Add(reactivationId);
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// Same merge, for deactivation ids, where each ticket adds at most its main license.
        /// </summary>
        internal static List<int> GetTicketLicenseIdsForDeactivation(this List<CmTicket> value)
        {
            List<int> result = new List<int>();

            foreach (var item in value)
            {
                IEnumerable<int> deactivationIdList = item.GetTicketLicenseIdsForDeactivation();
                foreach (int deactivationId in deactivationIdList)
                {
                    if (!result.Contains(deactivationId))
                    {
                        result.Add(deactivationId);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Every ticket must be deactivatable on the container, with unconfirmed returns ignored;
        /// an empty list gives true.
        /// </summary>
        internal static bool AppliesToDeactivationOnContainer(this List<CmTicket> value, CmContainer container)
        {
            foreach (var cmTicket in value)
            {
                if (cmTicket.AppliesToDeactivationOnContainer(container, false) == false)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Every ticket must be updatable on the container; an empty list gives true.
        /// </summary>
        internal static bool AppliesToUpdateOnContainer(this List<CmTicket> value, CmContainer container)
        {
            foreach (var cmTicket in value)
            {
                if (cmTicket.AppliesToUpdateOnContainer(container, false) == false)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Returns a serial only when every ticket is currently active on the same container.
        /// ["3-42","3-42"] gives "3-42", while ["3-42","3-43"], a first ticket without an
        /// activation, or an empty list give an empty string.
        /// </summary>
        internal static string GetCurrentContainerSerial(this List<CmTicket> value)
        {
            string result = string.Empty;
            bool valueMismatch = false;
            CmTicket[] array = value.ToArray();
            if (array.Length > 0)
            {
                string valueToMatch = array[0].GetCurrentContainerSerial();
                if (!string.IsNullOrEmpty(valueToMatch))
                {
                    // A later ticket with no activation returns an empty string, which also counts
                    // as a mismatch.
                    for (int i = 1; i < array.Length; i++)
                    {
                        if (valueToMatch != array[i].GetCurrentContainerSerial())
                        {
                            valueMismatch = true;
                            break;
                        }
                    }
                    if (valueMismatch == false)
                    {
                        result = valueToMatch;
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// True when the latest transfer of some ticket has an unconfirmed status.
        /// </summary>
        internal static bool AnyTicketIsUnconfirmed(this List<CmTicket> value)
        {
            foreach (CmTicket ticket in value)
            {
                if (ticket.GetConfirmationState() == ConfirmationState.Unconfirmed)
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Codes equal to 0 are left out and duplicates are kept, so the result can be shorter than
        /// the ticket list.
        /// </summary>
        internal static List<uint> GetProductCodes(this List<CmTicket> value)
        {
            List<uint> productCodes = new List<uint>();
            foreach (CmTicket ticket in value)
            {
                uint codeValue = ticket.GetProductCode();
                if (codeValue != 0)
                {
                    productCodes.Add(codeValue);
                }
            }
            return productCodes;
        }
        #endregion List<CmTicket>

        #region List

        /// <summary>
        /// [1, 2] gives "1, 2", and an empty list gives an empty string.
        /// </summary>
        internal static string GetCommaSeparatedValues(this List<uint> value)
        {
            string result = string.Empty;
            foreach (uint item in value)
            {
                result += item.ToString() + ", ";
            }
            result = result.TrimEnd(new char[] { ',', ' ' });

            return result;
        }
        /// <summary>
        /// Uses "; " between items, so [4, 7] gives "4; 7".
        /// </summary>
        internal static string GetSemicolonSeparatedValues(this List<int> value)
        {
            string result = string.Empty;
            foreach (int item in value)
            {
                result += item.ToString() + "; ";
            }
            result = result.TrimEnd(new char[] { ';', ' ' });

            return result;
        }
        /// <summary>
        /// Same joining for strings. TrimEnd also removes any semicolons or spaces that end the
        /// last item itself.
        /// </summary>
        internal static string GetSemicolonSeparatedValues(this IList<string> value)
        {
            string result = string.Empty;
            foreach (string item in value)
            {
                result += item + "; ";
            }
            result = result.TrimEnd(new char[] { ';', ' ' });

            return result;
        }
        /// <summary>
        /// Wraps each item in single quotes, so ["a","b"] gives 'a', 'b'; quotes inside items are
        /// left as they are.
        /// </summary>
        internal static string GetSingleQuotedCommaSeparatedStrings(this List<string> value)
        {
            string result = string.Empty;
            foreach (string item in value)
            {
                result += "'" + item + "', ";
            }
            result = result.TrimEnd(new char[] { ',', ' ' });

            return result;
        }
        /// <summary>
        /// Same as above with double quotes, so ["a","b"] gives "a", "b".
        /// </summary>
        internal static string GetDoubleQuotedCommaSeparatedStrings(this List<string> value)
        {
            string result = string.Empty;
            foreach (string item in value)
            {
                result += "\"" + item + "\", ";
            }
            result = result.TrimEnd(new char[] { ',', ' ' });

            return result;
        }
        /// <summary>
        /// Fetches gateway information for the given ticket identifiers and wraps each entry with a
        /// success return code in a CmTicket. Tickets not for Constants.FirmCode are dropped, and
        /// AppliesToFirmCode writes ClientError into the same CallResult that is returned, so a
        /// caller can get ClientError with a non-empty ticket list. Entries with error codes are
        /// logged and skipped. A call that is not Ok returns that result and an empty list.
        /// </summary>
        internal static CallResult GetTickets(this List<string> value, out List<CmTicket> tickets)
        {
            tickets = new List<CmTicket>();
            JsonCall call = new JsonCall();
            var result = call.GetTicketInformation(value, out JsonGetTicketsInformation jsonGetTicketsInformation);

            if (result.Type == CallResultType.Ok)
            {
                try
                {
                    foreach (JsonGetTicketInformation ticketInformation in jsonGetTicketsInformation.Result)
                    {
                        if (ticketInformation.ReturnMessage.HasSuccessReturnCode)
                        {
                            CmTicket ticket = new CmTicket(ticketInformation);
                            if (ticket.AppliesToFirmCode(Constants.FirmCode, result))
                            {
                                tickets.Add(ticket);
                            }
                        }
                        else
                        {
                            SessionManagerLogging.WriteErrorLogEntry(typeof(ExtensionMethods), "An error occurred while trying to get ticket information. Received error: " + ticketInformation.ReturnMessage.GenerateMessageString(), nameof(GetTickets));
                        }
                    }
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(typeof(ExtensionMethods), true, ex, nameof(GetTickets));
                }
            }

            return result;
        }
        #endregion List

        #region string
        /// <summary>
        /// Encodes the UTF-8 bytes as base64, the inverse of FromBase64String; "abc" gives "YWJj".
        /// </summary>
        internal static string ToBase64String(this string value)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
        }
        /// <summary>
        /// Input that is not valid base64 makes Convert.FromBase64String throw a FormatException,
        /// which is not caught here.
        /// </summary>
        internal static string FromBase64String(this string value)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(value));
        }
        /// <summary>
        /// True only for the exact strings "2107", "2106" and "2105".
        /// </summary>
        internal static bool IsEmbeddedContainer(this string value)
        {
            return value == "2107" || value == "2106" || value == "2105";
        }
        /// <summary>
        /// Each item is followed by ", ", including the last one: ["a","b"] gives "a, b, ", and an
        /// empty array gives an empty string.
        /// </summary>
        internal static string GetCommaSeparatedStrings(this string[] value)
        {
            string result = string.Empty;
            foreach (string item in value)
            {
                result += item + ", ";
            }
            return result;
        }
        #endregion string

        #region DateTime
        /// <summary>
        /// Converts to UTC first, so the CmTime fields hold UTC components; a DateTime of
        /// unspecified kind is treated as local time by ToUniversalTime. Sub-second parts are
        /// dropped. SecondsSince01_01_2000 is filled from GetTime only after the date and time
        /// fields are set.
        /// </summary>
        internal static CmTime ToCmTime(this DateTime value)
        {
            value = value.ToUniversalTime();
            CmTime time = new CmTime()
            {
                Year = (ushort)value.Year,
                Month = (ushort)value.Month,
                Day = (ushort)value.Day,
                Hours = (ushort)value.Hour,
                Minutes = (ushort)value.Minute,
                Seconds = (ushort)value.Second,
            };

            time.SecondsSince01_01_2000 = time.GetTime();

            return time;
        }
        /// <summary>
        /// Uses the short date and long time patterns of the current culture.
        /// </summary>
        internal static string ToBorrowDisplayTime(this DateTime value)
        {
            return value.ToShortDateString() + " " + value.ToLongTimeString();
        }
        #endregion DateTime

        #region Byte
        /// <summary>
        /// Returns "n/a" for null, or when the first four bytes read as a UInt32 equal to 0.
        /// Otherwise it returns uppercase hex of the whole array without hyphens, so {0x01, 0xAB,
        /// 0x00, 0x00} gives "01AB0000". An array shorter than four bytes makes
        /// BitConverter.ToUInt32 throw.
        /// </summary>
        internal static string ToHexString(this byte[] value)
        {
            string result = "n/a";
            if (value != null)
            {
                if (BitConverter.ToUInt32(value, 0) != 0)
                {
                    result = BitConverter.ToString(value).Replace("-", string.Empty);
                }
            }
            
            return result;
        }
        #endregion Byte

        #region BorrowType 
        /// <summary>
        /// BorrowType.None shows as "n/a"; other members show their enum name.
        /// </summary>
        internal static string ToDisplayString(this BorrowType value)
        {
            return value == BorrowType.None ? "n/a" : value.ToString();
        }
        #endregion BorrowType 

        #region TicketReport
        /// <summary>
        /// Serializes the report to XML and writes one CSV row per Ticket element. It takes
        /// attributes from the Ticket and its first License child whose names are keys of
        /// CsvTicketColumns. Returns true after writing. On any exception it logs, hands the
        /// exception out and returns false. A document without a root element writes nothing and
        /// returns false.
        /// </summary>
        internal static bool SaveToCsvFile(this TicketReport value, string targetFilePath, out Exception exception)
        {
            exception = null;
            bool result = false;

            try
            {
                // The column map itself is the first row: looking up each key in it yields that
                // key's caption, so this row becomes the header.
                List<Dictionary<string, string>> resultList = new List<Dictionary<string, string>>
                {
                    ReportAccess.CsvTicketColumns
                };

                StringBuilder builder = new StringBuilder();
                // The separator is the list separator of the current culture, the same one
                // LoadFromCsvFile splits on, so a file reads back only under a culture with the
                // same separator.
                string separator = CultureInfo.CurrentCulture.TextInfo.ListSeparator;
                string xmlString = value.Serialize();
                
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xmlString);

                if (doc.DocumentElement != null)
                {
                    XmlNodeList tickets = doc.DocumentElement.GetElementsByTagName("Ticket");
                    foreach (XmlNode ticket in tickets)
                    {
                        Dictionary<string, string> valueDict = new Dictionary<string, string>();
                        if (ticket.Attributes != null)
                        {
                            foreach (XmlAttribute attribute in ticket.Attributes)
                            {
                                if (ReportAccess.CsvTicketColumns.ContainsKey(attribute.Name))
                                {
                                    valueDict.Add(attribute.Name, attribute.Value);
                                }
                            }
                            XmlNode license = ticket.SelectSingleNode("License");
                            if (license != null && license.Attributes != null)
                            {
                                foreach (XmlAttribute attribute in license.Attributes)
                                {
                                    if (ReportAccess.CsvTicketColumns.ContainsKey(attribute.Name))
                                    {
                                        // If a Ticket and its License share an attribute name that
                                        // is a column, Dictionary.Add throws and the whole export
                                        // fails through the catch.
                                        valueDict.Add(attribute.Name, attribute.Value);
                                    }
                                }
                            }
                        }
                        resultList.Add(valueDict);
                    }

                    // Each row emits each column in key order, leaving missing values blank and
                    // ending every cell, the last included, with the separator; columns a and b
                    // with ";" give "x;y;".
                    foreach (Dictionary<string, string> ticket in resultList)
                    {
                        foreach (string columnName in ReportAccess.CsvTicketColumns.Keys)
                        {
                            ticket.TryGetValue(columnName, out string value2);
                            // Values are quoted when they contain the separator or a quote, so
                            // that SplitCsvLine can read them back.
                            builder.Append(string.IsNullOrEmpty(value2) ? string.Empty : ToCsvCell(value2, separator));
                            builder.Append(separator);
                        }
                        builder.AppendLine();
                    }

                    File.WriteAllText(targetFilePath, builder.ToString());
                    result = true;
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ExtensionMethods), true, ex, nameof(SaveToCsvFile));
                exception = ex;
            }

            return result;
        }
        #endregion TicketReport

        #region LicenseReport
        /// <summary>
        /// Works like the ticket export, but rows come from License elements and their
        /// CurrentContainer child, keyed by CsvLicenseColumns. When the report has no License
        /// element, no file is written and false is returned.
        /// </summary>
        internal static bool SaveToCsvFile(this LicenseReport value, string targetFilePath, out Exception exception)
        {
            exception = null;
            bool result = false;

            try
            {
                // The column map also serves as the header row, as in the ticket export.
                List<Dictionary<string, string>> resultList = new List<Dictionary<string, string>>
                {
                    ReportAccess.CsvLicenseColumns
                };

                StringBuilder builder = new StringBuilder();
                string separator = CultureInfo.CurrentCulture.TextInfo.ListSeparator;
                string xmlString = value.Serialize();
                
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xmlString);

                if (doc.DocumentElement != null)
                {
                    XmlNodeList licenses = doc.DocumentElement.GetElementsByTagName("License");
                    if (licenses.Count > 0)
                    {
                        foreach (XmlNode license in licenses)
                        {
                            Dictionary<string, string> valueDict = new Dictionary<string, string>();
                            if (license.Attributes != null)
                            {
                                foreach (XmlAttribute attribute in license.Attributes)
                                {
                                    if (ReportAccess.CsvLicenseColumns.ContainsKey(attribute.Name))
                                    {
                                        valueDict.Add(attribute.Name, attribute.Value);
                                    }
                                }
                                XmlNode container = license.SelectSingleNode("CurrentContainer");
                                if (container != null && container.Attributes != null)
                                {
                                    foreach (XmlAttribute attribute in container.Attributes)
                                    {
                                        if (ReportAccess.CsvLicenseColumns.ContainsKey(attribute.Name))
                                        {
                                            // A CurrentContainer attribute with the same column
                                            // name as one on its License makes Add throw, and the
                                            // export fails through the catch.
                                            valueDict.Add(attribute.Name, attribute.Value);
                                        }
                                    }
                                }
                            }
                            resultList.Add(valueDict);
                        }

                        foreach (Dictionary<string, string> license in resultList)
                        {
                            foreach (string columnName in ReportAccess.CsvLicenseColumns.Keys)
                            {
                                license.TryGetValue(columnName, out string value2);
                                // A column missing from the row leaves an empty cell before the
                                // separator.
                                builder.Append(string.IsNullOrEmpty(value2) ? string.Empty : value2);
                                builder.Append(separator);
                            }
                            builder.AppendLine();
                        }

                        File.WriteAllText(targetFilePath, builder.ToString());
                        result = true;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ExtensionMethods), true, ex, nameof(SaveToCsvFile));
                exception = ex;
            }

            return result;
        }
        #endregion LicenseReport

        #region FileInfo
        /// <summary>
        /// Reads ticket identifiers from a CSV whose header row contains the Identification caption
        /// from CsvTicketColumns, matched case-insensitively at any position. Returns false with
        /// errorInfo set when the file is missing, has no lines or lacks the column. Otherwise it
        /// returns true, even if some rows were skipped.
        /// </summary>
        internal static bool LoadFromCsvFile(this FileInfo value, out List<string> identifiers, out string errorInfo)
        {
            identifiers = new List<string>();
            errorInfo = string.Empty;

            try
            {
                string separator = CultureInfo.CurrentCulture.TextInfo.ListSeparator;
                // The lookup uses the caption, not the key, because SaveToCsvFile writes captions
                // into the header row.
                string identificationColumnName = ReportAccess.CsvTicketColumns["Identification"];
                int identificationColumnIndex = -1;

                if (value.Exists == false)
                {
                    errorInfo = "The file '" + value.FullName + "' does not exist.";
                    SessionManagerLogging.WriteErrorLogEntry(typeof(ExtensionMethods), errorInfo, nameof(LoadFromCsvFile));
                    return false;
                }

                string[] csvLines = File.ReadAllLines(value.FullName);
                if (csvLines.Length < 1)
                {
                    errorInfo = "The file '" + value.FullName + "' contains zero lines.";
                    SessionManagerLogging.WriteErrorLogEntry(typeof(ExtensionMethods), errorInfo, nameof(LoadFromCsvFile));
                    return false;
                }

                // The separator is matched as plain text. A quoted field may contain the separator
                // and doubled quotes.
                string[] headerColumns = SplitCsvLine(csvLines[0], separator);
                for (int i = 0; i < headerColumns.Length; i++)
                {
                    if (string.Equals(headerColumns[i], identificationColumnName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        identificationColumnIndex = i;
                        break;
                    }
                }

                if (identificationColumnIndex < 0)
                {
                    errorInfo = "The file '" + value.FullName + "' does not contain the required column '" + identificationColumnName + "'.";
                    SessionManagerLogging.WriteErrorLogEntry(typeof(ExtensionMethods), errorInfo, nameof(LoadFromCsvFile));
                    return false;
                }

                // Row reading starts after the header, so a file with only a header returns true
                // with an empty list.
                for (int i = 1; i < csvLines.Length; i++)
                {
                    try
                    {
                        string[] columns = SplitCsvLine(csvLines[i], separator);
                        // A row with fewer cells than the column index throws
                        // IndexOutOfRangeException, which is logged and skipped while the rows
                        // after it are still read. An empty line splits into one empty cell, so it
                        // adds an empty identifier when the column is first, and is skipped
                        // otherwise.
                        identifiers.Add(columns[identificationColumnIndex]);
                    }
                    catch (Exception ex)
                    {
                        SessionManagerLogging.WriteExceptionLogEntry(typeof(ExtensionMethods), true, ex, nameof(LoadFromCsvFile));
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ExtensionMethods), true, ex, nameof(LoadFromCsvFile));
                // Failures outside the per-row handling, such as a failed ReadAllLines, are logged
                // and then rethrown to the caller instead of being returned as false.
                throw;
            }

            return true;
        }
        /// <summary>
        /// Quotes a cell when it contains the separator or a double quote, and doubles any inner
        /// quotes. With separator ";", x;y becomes "x;y", and say "hi" becomes "say ""hi""". With
        /// an empty separator, only quotes trigger quoting.
        /// </summary>
        private static string ToCsvCell(string cell, string separator)
        {
            if ((separator.Length > 0 && cell.Contains(separator)) || cell.Contains("\""))
            {
                return "\"" + cell.Replace("\"", "\"\"") + "\"";
            }
            return cell;
        }
        /// <summary>
        /// Splits one line into cells, matching the separator as literal text of any length. A
        /// quote opens quoting only at the start of a cell. Inside quotes, a doubled quote yields
        /// one quote and a single quote closes, after which text continues into the same cell. With
        /// ";", a;"b;""c";d splits into a, b;"c and d.
        /// </summary>
        private static string[] SplitCsvLine(string line, string separator)
        {
            List<string> cells = new List<string>();
            StringBuilder cell = new StringBuilder();
            bool quoted = false;
            int i = 0;
            while (i < line.Length)
            {
                if (quoted)
                {
                    if (line[i] == '"')
                    {
                        if (i + 1 < line.Length && line[i + 1] == '"')
                        {
                            cell.Append('"');
                            i += 2;
                            continue;
                        }
                        quoted = false;
                        i++;
                        continue;
                    }
                    cell.Append(line[i]);
                    i++;
                }
                else if (line[i] == '"' && cell.Length == 0)
                {
                    quoted = true;
                    i++;
                }
                else if (separator.Length > 0 && string.CompareOrdinal(line, i, separator, 0, separator.Length) == 0)
                {
                    cells.Add(cell.ToString());
                    cell.Clear();
                    i += separator.Length;
                }
                else
                {
                    cell.Append(line[i]);
                    i++;
                }
            }
            // The cell in progress is always added at the end, so n separators give n+1 cells: a
            // trailing separator gives a final empty cell, and an empty line gives one empty cell.
            cells.Add(cell.ToString());
            return cells.ToArray();
        }
        #endregion FileInfo
    }
}
