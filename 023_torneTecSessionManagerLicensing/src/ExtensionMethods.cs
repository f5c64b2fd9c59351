using CodeMeter;
using torneTec.SessionManager.Licensing.Gateway;
using torneTec.SessionManager.Licensing.Report;
using torneTec.SessionManager.Licensing.Report.Licenses;
using torneTec.SessionManager.Licensing.Report.Tickets;
using torneTec.SessionManager.Licensing.torneTecHardware.Json;
using JsonGetTicketInformationResult = torneTec.SessionManager.Licensing.Gateway.JsonGetTicketInformation.JsonGetTicketInformationResult;
using JsonTicketLicense = torneTec.SessionManager.Licensing.Gateway.JsonGetTicketInformation.JsonGetTicketInformationResult.JsonTicketLicense;
using JsonActivation = torneTec.SessionManager.Licensing.Gateway.JsonGetTicketInformation.JsonGetTicketInformationResult.JsonTicketLicense.JsonActivation;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace torneTec.SessionManager.Licensing
{
	/// <summary>
	/// Contains extension methods used only internally.
	/// </summary>
	internal static class ExtensionMethods
	{
        #region CmNetInfoCluster Methods

        /// <summary>
        /// Returns the serial number of the dongle.
        /// </summary>
        /// <param name="value">The <see cref="CmNetInfoCluster"/></param>
        /// <returns>The serial number of the dongle.</returns>
        internal static string SerialNumber(this CmNetInfoCluster value)
        {
            // The serial is written as mask and serial separated by a dash, for example 3 and
            // 1234567 give "3-1234567".
            return value.Mask.ToString(CultureInfo.InvariantCulture) + "-" + value.Serial.ToString(CultureInfo.InvariantCulture);
        }
        #endregion

        #region CmContainer Methods

		/// <summary>
		/// Gets if the container is a legacy dongle with ufcTeldevelKeyId item.
		/// </summary>
		/// <param name="container">The container</param>
		/// <returns>True, if the ufcTeldevelKeyId item is defined; otherwise false.</returns>
		internal static bool HasUfcTeldevelKeyId(this CmContainer container)
        {
            return container.UfcTeldevelKeyIdItem != null;
        }

        /// <summary>
        /// Gets the TeldevelKeyId of a container as string.
        /// </summary>
        /// <param name="container">The container to get the application data from.</param>
        /// <returns></returns>
        internal static string GetTeldevelKeyIdAsString(this CmContainer container)
        {
            try
            {
                if (container.HasTeldevelKeyId)
                {
                    uint teldevelKeyId = container.TeldevelKeyId;
                    // For example, 4660 gives "4660 (0x1234)".
                    string teldevelKeyIdAsHexString = teldevelKeyId.ToString(CultureInfo.InvariantCulture)
                            + " (0x"
                            + teldevelKeyId.ToString("X", CultureInfo.InvariantCulture) + ")";
                    return teldevelKeyIdAsHexString;
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ExtensionMethods), true, "Property will return an empty string.", ex, "GetTeldevelKeyIdAsString");
            }
            return string.Empty;
        }

		/// <summary>
		/// Gets if the container is a legacy dongle with preUfcTeldevelKeyId item without a UsagePeriod.
		/// </summary>
		/// <param name="container">The container</param>
		/// <returns>True, if the ufcTeldevelKeyId item is defined without a UsagePeriod; otherwise false.</returns>
		internal static bool HasPreUfcTeldevelKeyIdWithoutUsagePeriod(this CmContainer container)
        {
            bool hasPreUfcTeldevelKeyIdWithoutUsagePeriod = false;

            try
            {
                if (container.PreUfcTeldevelKeyIdItem != null)
                {
                    if (!container.PreUfcTeldevelKeyIdItem.UsagePeriodDefined)
                    {
                        hasPreUfcTeldevelKeyIdWithoutUsagePeriod = true;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ExtensionMethods), true, ex, "HasPreUfcTeldevelKeyIdWithoutUsagePeriod");
            }

            return hasPreUfcTeldevelKeyIdWithoutUsagePeriod;
        }

        /// <summary>
        /// Gets if the container is a legacy dongle with preUfcTeldevelKeyId item with a UsagePeriod.
        /// </summary>
        /// <param name="container">The container</param>
        /// <returns>True, if the ufcTeldevelKeyId item is defined with a UsagePeriod; otherwise false.</returns>
        internal static bool HasPreUfcTeldevelKeyIdWithUsagePeriod(this CmContainer container)
        {
            bool hasPreUfcTeldevelKeyIdWithUsagePeriod = false;

            try
            {
                if (container.PreUfcTeldevelKeyIdItem != null)
                {
                    if (container.PreUfcTeldevelKeyIdItem.UsagePeriodDefined)
                    {
                        hasPreUfcTeldevelKeyIdWithUsagePeriod = true;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ExtensionMethods), true, ex, "HasPreUfcTeldevelKeyIdWithUsagePeriod");
            }

            return hasPreUfcTeldevelKeyIdWithUsagePeriod;
        }

        /// <summary>
        /// Gets the license entry that is the source of the given borrowed license.
        /// </summary>
        /// <param name="container">The container</param>
        /// <param name="borrowedLicense">The borrowed license</param>
        /// <returns>The license entry with the borrow information that matches the borrowed license; or <see langword="null"/> if no license
        /// could be found with matching entry.</returns>
        internal static CmLicenseEntry GetBorrowSourceLicense(this CmContainer container, CmLicenseEntry borrowedLicense)
        {
            try
            {
                foreach (CmLicenseEntry lic in container.LicenseEntriesAccessibleOnly)
                {
                    foreach (CmBorrowedLicenseInfo borrowInfo in lic.BorrowedItemsInfo)
                    {
                        // The first license whose borrow info has the same TransferId is returned.
                        if (borrowInfo.TransferId == borrowedLicense.TransferId)
                        {
                            return lic;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ExtensionMethods), true, ex, "GetBorrowSourceLicense");
            }

            return null;
        }

        /// <summary>
        /// Gets if the container supports the given product codes.
        /// </summary>
        /// <param name="container">The container</param>
        /// <param name="tickets">List of Tickets</param>
        /// <returns>True, if the container supports all product codes for the given Tickets; otherwise false.</returns>
        internal static bool SupportsProductCodes(this CmContainer container, List<CmTicket> tickets)
        {
            bool supportsProductCodes = true;

            try
            {
                List<uint> restrictedProductCodesSupport = container.RestrictedProductCodeSupport;
                // An empty restriction list means the container accepts any product code.
                if (restrictedProductCodesSupport.Count > 0)
                {
                    // Loop through all tickets and check its product codes ...
                    foreach (CmTicket ticket in tickets)
                    {
                        if (!restrictedProductCodesSupport.Contains(ticket.GetProductCode()))
                        {
                            supportsProductCodes = false;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ExtensionMethods), true, ex, "SupportsProductCodes");
            }
            return supportsProductCodes;
        }

        /// <summary>
        /// Gets if the container supports the given product codes.
        /// </summary>
        /// <param name="container">The container</param>
        /// <param name="productCodes">List of Product Codes</param>
        /// <returns>True, if the container supports all given product codes; otherwise false.</returns>
        internal static bool SupportsProductCodes(this CmContainer container, List<uint> productCodes)
        {
            bool supportsProductCodes = true;

            try
            {
                List<uint> restrictedProductCodesSupport = container.RestrictedProductCodeSupport;
                // An empty restriction list means the container accepts any product code.
                if (restrictedProductCodesSupport.Count > 0)
                {
                    // Loop through all Product Codes and check its restricted license support ...
                    foreach (uint productCode in productCodes)
                    {
                        if (!restrictedProductCodesSupport.Contains(productCode))
                        {
                            supportsProductCodes = false;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ExtensionMethods), true, ex, "SupportsProductCodes");
            }
            return supportsProductCodes;
        }

        /// <summary>
        /// Gets the source dongle of a given borrowed license.
        /// </summary>
        /// <param name="containers">The list of containers</param>
        /// <param name="borrowedLicense">The borrowed license</param>
        /// <returns>The source container or <see langword="null"/> if no license
        /// could be found with matching entry.</returns>
        internal static CmContainer GetBorrowSourceCmContainer(this IEnumerable<CmContainer> containers, CmLicenseEntry borrowedLicense)
        {
            CmContainer container = null;
            // Only borrow clients have a source container. For any other license the result is
            // null.
            if (borrowedLicense.IsBorrowClient)
            {
                string serial = borrowedLicense.BorrowSourceCmContainer;
                foreach (CmContainer cont in containers)
                {
                    // The serial comparison ignores case and does not depend on culture.
                    if (cont.SerialNumber.Equals(serial, StringComparison.InvariantCultureIgnoreCase))
                    {
                        container = cont;
                        break;
                    }
                }
            }
            return container;
        }

        #endregion

        #region torneTecHardware.Json Methods

        /// <summary>
        /// Returns the serial number of the dongle.
        /// </summary>
        /// <param name="value">The <see cref="CmContainer"/></param>
        /// <returns>The serial number of the dongle.</returns>
        internal static string SerialNumber(this torneTecHardware.Json.CmContainer value)
        {
            return value.mask.ToString(CultureInfo.InvariantCulture) + "-" + value.serial.ToString(CultureInfo.InvariantCulture);
        }

        #endregion

        #region CmContainerInfo Methods

        /// <summary>
        /// Returns the serial number of the dongle.
        /// </summary>
        /// <param name="value">The <see cref="CmContainerInfo"/></param>
        /// <returns>The serial number of the dongle.</returns>
        internal static string SerialNumber(this CmContainerInfo value)
        {
            return ToSerialNumber(value.BoxMask, value.SerialNumber);
        }

        /// <summary>
        /// Returns the version of the dongle.
        /// </summary>
        /// <param name="value">The <see cref="CmContainerInfo"/></param>
        /// <returns>The version of the dongle.</returns>
        internal static string Version(this CmContainerInfo value)
        {
            // The minor version is padded to two digits, for example 3 and 5 give "3.05".
            return value.MajorVersion.ToString(CultureInfo.InvariantCulture) + "." + value.MinorVersion.ToString("D2", CultureInfo.InvariantCulture);
        }

        #endregion

        #region Number to String Methods

        /// <summary>
        /// Returns a <paramref name="string"/> that represents the serial number.
        /// </summary>
        /// <param name="value">The <see cref="UInt16"/></param>
        /// <param name="serial">The <see cref="UInt32"/></param>
        /// <returns>The Serial Number.</returns>
        internal static string ToSerialNumber(this UInt16 value, UInt32 serial)
        {
            return value.ToString(CultureInfo.InvariantCulture) + "-" + serial.ToString(CultureInfo.InvariantCulture);
        }

        #endregion

        #region CmTicket Methods

        /// <summary>
        /// Returns if is ticket can be used for an activation.
        /// </summary>
        /// <param name="value">The <see cref="CmTicket"/></param>
        /// <param name="checkConfirmationState">Indicates if the confirmation state of the ticket is relevant.</param>
        /// <returns>True, if the ticket can be used for an activation; otherwise false.</returns>
        internal static bool AppliesToActivation(this CmTicket value, bool checkConfirmationState)
        {
            return value.WrappedItem.Result.AppliesToActivation(checkConfirmationState);
        }

        /// <summary>
        /// Returns if is ticket can be used for an activation of the given container.
        /// </summary>
        /// <param name="value">The <see cref="CmTicket"/></param>
        /// <param name="container">The container</param>
        /// <param name="checkConfirmationState">Indicates if the confirmation state of the ticket is relevant.</param>
        /// <returns>True, if the ticket can be used for an activation; otherwise false.</returns>
        internal static bool AppliesToActivationOnContainer(this CmTicket value, CmContainer container, bool checkConfirmationState)
        {
            if (value.AppliesToActivation(checkConfirmationState))
            {
                var licenseAndDeleteEntry = value.GetMainLicense();
                if (licenseAndDeleteEntry != null && licenseAndDeleteEntry.CanBeActivated(checkConfirmationState))
                {
                    var ids = licenseAndDeleteEntry.GetTargetCmActIds();
                    // The container's ActId must appear among the license's target ids for the
                    // default firm code.
                    return ids.Contains(container.ActId);
                }
            }
            return false;
        }

        /// <summary>
        /// Returns if is ticket can be used for a reactivation.
        /// </summary>
        /// <param name="value">The <see cref="CmTicket"/></param>
        /// <param name="checkConfirmationState">Indicates if the confirmation state of the ticket is relevant.</param>
        /// <returns>True, if the ticket can be used for a reactivation; otherwise false.</returns>
        internal static bool AppliesToReactivation(this CmTicket value, bool checkConfirmationState)
        {
            return !value.IsBlocked && value.WrappedItem.Result.AppliesToReactivation(checkConfirmationState);
        }

        /// <summary>
        /// Returns if is ticket can be used for a deactivation.
        /// </summary>
        /// <param name="value">The <see cref="CmTicket"/></param>
        /// <param name="checkConfirmationState">Indicates if the confirmation state of the ticket is relevant.</param>
        /// <returns>True, if the ticket can be used for a deactivation; otherwise false.</returns>
        internal static bool AppliesToDeactivation(this CmTicket value, bool checkConfirmationState)
        {
            return !value.IsBlocked && value.WrappedItem.Result.AppliesToDeactivation(checkConfirmationState);
        }

        /// <summary>
        /// Returns if is ticket can be used for a deactivation on a certain container.
        /// </summary>
        /// <param name="value">The <see cref="CmTicket"/></param>
        /// <param name="container">The container</param>
        /// <param name="checkConfirmationState">Indicates if the confirmation state of the ticket is relevant.</param>
        /// <returns>True, if the ticket can be used for a deactivation; otherwise false.</returns>
        internal static bool AppliesToDeactivationOnContainer(this CmTicket value, CmContainer container, bool checkConfirmationState)
        {
            if (value.AppliesToDeactivation(checkConfirmationState))
            {
                var latestActivation = value.GetLatestActivation();
                // The ticket must still be activated on this same container, compared by serial
                // number.
                if (latestActivation != null && container.SerialNumber == latestActivation.CmBoxSerial)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns if is ticket can be used for an update.
        /// </summary>
        /// <param name="value">The <see cref="CmTicket"/></param>
        /// <param name="checkConfirmationState">Indicates if the confirmation state of the ticket is relevant.</param>
        /// <returns>True, if the ticket can be used for an update; otherwise false.</returns>
        internal static bool AppliesToUpdate(this CmTicket value, bool checkConfirmationState)
        {
            return !value.IsBlocked && value.WrappedItem.Result.AppliesToUpdate(checkConfirmationState);
        }

        /// <summary>
        /// Returns if is ticket can be used for an update on a certain container.
        /// </summary>
        /// <param name="value">The <see cref="CmTicket"/></param>
        /// <param name="container">The container</param>
        /// <param name="checkConfirmationState">Indicates if the confirmation state of the ticket is relevant.</param>
        /// <returns>True, if the ticket can be used for an update; otherwise false.</returns>
        internal static bool AppliesToUpdateOnContainer(this CmTicket value, CmContainer container, bool checkConfirmationState)
        {
            if (value.AppliesToUpdate(checkConfirmationState))
            {
                var latestActivation = value.GetLatestActivation();
                if (latestActivation != null && container.SerialNumber == latestActivation.CmBoxSerial)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns if a ticket applies for all supported firm codes.
        /// </summary>
        /// <param name="value">The <see cref="CmTicket"/></param>
        /// <returns></returns>
        internal static bool AppliesToSupportedFirmCode(this CmTicket value)
        {
            foreach (var license in value.WrappedItem.Result.TicketLicense)
            {
                if (!license.SupportsFirmCode())
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns if a ticket applies for the desired firm code.
        /// </summary>
        /// <param name="value">The <see cref="CmTicket"/></param>
        /// <param name="desiredFirmCode">The desired firm code to check.</param>
        /// <returns></returns>
        internal static bool AppliesToSupportedFirmCode(this CmTicket value, uint desiredFirmCode)
        {
            foreach (var license in value.WrappedItem.Result.TicketLicense)
            {
                if (!SupportsFirmCode(license, desiredFirmCode))
                {
                    return false;
                }
            }
            return true;
        }

        internal static bool AppliesToFirmCode(this CmTicket value, uint expectedFirmCode, CallResult callResult)
        {
            if (value == null)
            {
                return false;
            }

            if (value.AppliesToSupportedFirmCode(expectedFirmCode))
            {
                return true;
            }

            callResult.Type = CallResultType.ClientError;
            callResult.Message = String.Format("Ticket is not valid for firm code '{0}' and will be ignored.", expectedFirmCode);
            return false;
        }

        /// <summary>
        /// Returns if the ticket was activated.
        /// </summary>
        /// <param name="value">The <see cref="CmTicket"/></param>
        /// <returns>True, if the ticket was activated; otherwise false.</returns>
        internal static bool IsActivated(this CmTicket value)
        {
            return value.GetLatestActivation() != null;
        }

        /// <summary>
        /// Returns if the ticket was deactivated.
        /// </summary>
        /// <param name="value">The <see cref="CmTicket"/></param>
        /// <returns>True, if the ticket was deactivated; otherwise false.</returns>
        internal static bool IsDeactivated(this CmTicket value)
        {
            return value.GetLastDeactivation() != null;
        }

        /// <summary>
        /// Returns if the ticket was deleted.
        /// </summary>
        /// <param name="value">The <see cref="CmTicket"/></param>
        /// <returns>True, if the ticket was deleted; otherwise false.</returns>
        internal static bool IsDeleted(this CmTicket value)
        {
            // A License is marked as deleted, if ...
            // a) ... the last license entry is found.
            // b) ... the latest license entry is a delete item, i.e. it has been discarded, returned or transfered.
            // c) ... the licence has actually been activated.
            CmTicketLicenseEntry license = value.MainLicense;
            if (license != null)
            {
                // The main license must be a DeleteItem and must also have been activated.
                return license.WrappedItem.IsDeleteItem() && license.IsActivated;
            }
            return false;
        }

        /// <summary>
        /// Gets the license that describes the ticket.
        /// </summary>
        /// <param name="value">The Ticket.</param>
        /// <returns>The license that describes the ticket.</returns>
        internal static JsonGetTicketInformationResult.JsonTicketLicense GetMainLicense(this CmTicket value)
        {
            return value.WrappedItem.Result.GetMainLicense();
        }

        /// <summary>
        /// Gets the latest Activation data.
        /// </summary>
        /// <param name="value">The Ticket.</param>
        /// <returns>The latest Activation data; or <see langword="null"/> if the Ticket could not be activated.</returns>
        internal static JsonActivation GetLatestActivation(this CmTicket value)
        {
            return value.WrappedItem.Result.GetLatestActivation();
        }

        /// <summary>
        /// Gets the latest deactivation data.
        /// </summary>
        /// <param name="value">The Ticket.</param>
        /// <returns>The latest deactivation data; or <see langword="null"/> if the Ticket was not deactivated.</returns>
        internal static JsonActivation GetLastDeactivation(this CmTicket value)
        {
            return value.WrappedItem.Result.GetLatestDeactivation();
        }

        /// <summary>
        /// Gets the latest transfer data.
        /// </summary>
        /// <param name="value">The Ticket.</param>
        /// <returns>The latest Transfer data or <see langword="null"/> if the Ticket has no transfer data.</returns>
        internal static JsonActivation GetLatestLicenseTransfer(this CmTicket value)
        {
            return value.WrappedItem.Result.GetLatestLicenseTransfer();
        }

        /// <summary>
        /// Gets the serial number of the container applies to the Ticket.
        /// </summary>
        /// <param name="value">The Ticket.</param>
        /// <returns>The serial number of the container.</returns>
        internal static string GetCurrentContainerSerial(this CmTicket value)
        {
            JsonActivation activation = value.GetLatestActivation();
            if (activation != null)
            {
                return activation.CmBoxSerial;
            }
            return string.Empty;
        }

        /// <summary>
        /// Gets the serial number of the container the Ticket was activated on recently.
        /// </summary>
        /// <param name="value">The Ticket.</param>
        /// <returns>The serial number of the container.</returns>
        internal static string GetRecentContainerSerial(this CmTicket value)
        {
            JsonActivation deactivation = value.GetLastDeactivation();
            if (deactivation != null)
            {
                return deactivation.CmBoxSerial;
            }
            return string.Empty;
        }

        /// <summary>
        /// Gets the serial number of the container for the last activation or return.
        /// </summary>
        /// <param name="value">The Ticket.</param>
        /// <returns>The serial number of the container.</returns>
        internal static string GetSerialForLatestTransfer(this CmTicket value)
        {
            JsonActivation transferActivation = value.GetLatestLicenseTransfer();
            if (transferActivation != null)
            {
                return transferActivation.CmBoxSerial;
            }
            return string.Empty;
        }

        /// <summary>
        /// Gets the LicenseIds of the Tickets that can be used for an activation.
        /// </summary>
        /// <param name="value">The Tickets.</param>
        /// <returns>The ids of the licenses that can be activated.</returns>
        internal static List<int> GetTicketLicenseIdsForActivation(this CmTicket value)
        {
            return value.WrappedItem.Result.GetTicketLicenseIdsForActivation();
        }

        /// <summary>
        /// Gets the LicenseIds of the Tickets that can be used for a reactivation.
        /// </summary>
        /// <param name="value">The Tickets.</param>
        /// <returns>The ids of the licenses that can be reactivated.</returns>
        internal static List<int> GetTicketLicenseIdsForReactivation(this CmTicket value)
        {
            return value.WrappedItem.Result.GetTicketLicenseIdsForReactivation();
        }

        /// <summary>
        /// Gets all LicenseIds of a Ticket.
        /// </summary>
        /// <param name="value">The Tickets.</param>
        /// <returns>The ids of all licenses of the ticket.</returns>
        internal static List<int> GetTicketLicenseIds(this CmTicket value)
        {
            return value.WrappedItem.Result.GetTicketLicenseIds();
        }

        /// <summary>
        /// Gets the LicenseIds of the Tickets that can be used for a deactivation.
        /// </summary>
        /// <param name="value">The Tickets.</param>
        /// <returns>The ids of the licenses that can be deactivated.</returns>
        internal static List<int> GetTicketLicenseIdsForDeactivation(this CmTicket value)
        {
            return value.WrappedItem.Result.GetTicketLicenseIdsForDeactivation();
        }

        /// <summary>
        /// Gets the whether the ticket can be returned.
        /// </summary>
        /// <param name="value">The Ticket.</param>
        /// <returns>True, if the ticket can be returned otherwise false.</returns>
        internal static bool ReturnAllowed(this CmTicket value)
        {
            // The entries are scanned from the newest to the oldest. Only a non-deleted entry that
            // allows a return counts.
            for (int i = value.WrappedItem.Result.TicketLicenseCount - 1; i >= 0; i--)
            {
                var license = value.WrappedItem.Result.TicketLicense[i];
                if (license != null && license.ReturnAllowed && !license.IsDeleteItem())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Gets the confirmation status of the latest transfer.
        /// </summary>
        /// <param name="value">The <see cref="CmTicket"/></param>
        /// <returns>The confirmation status of the latest transfer.</returns>
        internal static ConfirmationState GetConfirmationState(this CmTicket value)
        {
            JsonActivation transfer = value.WrappedItem.Result.GetLatestLicenseTransfer();
            if (transfer != null)
            {
                return transfer.GetConfirmationState();
            }
            return ConfirmationState.None;
        }
        
        /// <summary>
        /// Gets the Product Code of a Ticket.
        /// </summary>
        /// <param name="value">The <see cref="CmTicket"/></param>
        /// <returns>The Product Code of a Ticket; otherwise <see cref="UInt32.MinValue"/> if no Product Code is defined.</returns>
        internal static uint GetProductCode(this CmTicket value)
        {
            // MainLicense is used without a null check, so a ticket without one throws here.
            if (value.MainLicense.ProductCode != null)
            {
                return (uint)value.MainLicense.ProductCode;
            }
            return UInt32.MinValue;
        }

        /// <summary>
        /// Gets the accessibility.
        /// </summary>
        /// <param name="value">The License and Delete item.</param>
        /// <returns>The accessibility.</returns>
        internal static string GetAccessibility(this CmTicketLicenseEntry value)
        {
            if (value.IsLocalLicense != null)
            {
                if ((bool)value.IsLocalLicense == false)
                {
                    return "Floating network";
                }
                return "Single-user";
            }
            return string.Empty;
        }

        #endregion

        #region GatewayTicketLicenseEntry Methods

        /// <summary>
        /// Returns if is ticket can be used for an activation.
        /// </summary>
        /// <param name="value">The <see cref="JsonGetTicketInformationResult"/></param>
        /// <param name="checkConfirmationState">Indicates if the confirmation state of the ticket is relevant.</param>
        /// <returns>True, if the ticket can be used for an activation; otherwise false.</returns>
        internal static bool AppliesToActivation(this JsonGetTicketInformationResult value, bool checkConfirmationState)
        {
            // An activation can be done, if ...
            // a) ... the ticket is temporary unblocked.
            if (value.TempBlocked)
            {
                return false;
            }

            // b) ... the user cannot update.
            if (value.AppliesToUpdate(checkConfirmationState))
            {
                return false;
            }

            // c) ... the user cannot reactivate.
            if (value.AppliesToReactivation(checkConfirmationState))
            {
                return false;
            }

            // d) ... the latest activation has been confirmed.
            // e) ... there is a license that can be activated.
            var license = value.GetMainLicense();
            // The check ActivationCountCurrent > 1 excludes the entries that AppliesToReactivation
            // accepts when the confirmation state is checked, so activation and reactivation do
            // not both apply to the same entry.
            if (license != null && license.CanBeActivated(checkConfirmationState) && !(license.ActivationCountCurrent > 1))
            {
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// Returns if is ticket can be used for a reactivation.
        /// </summary>
        /// <param name="value">The <see cref="JsonGetTicketInformationResult"/></param>
        /// <param name="checkConfirmationState">Indicates if the confirmation state of the ticket is relevant.</param>
        /// <returns>True, if the ticket can be used for a reactivation; otherwise false.</returns>
        internal static bool AppliesToReactivation(this JsonGetTicketInformationResult value, bool checkConfirmationState)
        {
            // A reactivation can only be done, if ...
            // a) ... the ticket is temporary unblocked.
            if (value.TempBlocked)
            {
                return false;
            }

            // b) ... there is an activated license.
            var license = value.GetLatestActivatedLicense();
            if (license != null)
            {
                // This is the CanBeActivated property. The overload with a bool parameter is a
                // separate extension that also accepts unconfirmed activations.
                if (license.CanBeActivated)
                {
                    return true;
                }
                if (checkConfirmationState)
                {
                    // c) ... the latest activation has been confirmed.
                    // d) ... the activation count is greater than 1
                    return license.CanBeActivated(checkConfirmationState) && license.ActivationCountCurrent > 1;
                }
            }
           
            return false;
        }

        /// <summary>
        /// Returns if is ticket can be used for a deactivation.
        /// </summary>
        /// <param name="value">The <see cref="JsonGetTicketInformationResult"/></param>
        /// <param name="checkConfirmationState">Indicates if the confirmation state of the ticket is relevant.</param>
        /// <returns>True, if the ticket can be used for a deactivation; otherwise false.</returns>
        internal static bool AppliesToDeactivation(this JsonGetTicketInformationResult value, bool checkConfirmationState)
        {
            // A deactivation can only be done, if ...
            // 1) ... the ticket is temporary unblocked.
            if (value.TempBlocked)
            {
                return false;
            }

            // 2) ... one of the following conditions is given ...
            // a) ... the user cannot update.
            if (value.AppliesToUpdate(checkConfirmationState))
            {
                return false;
            }

            // b) ... the user cannot reactivate.
            if (value.AppliesToReactivation(checkConfirmationState))
            {
                return false;
            }

            // c) ... there is an activated license that can be returned.
            var license = value.GetLatestActivatedLicense();
            if (license != null)
            {
                // Once an activated license is found, its answer is final, and the
                // unconfirmed-deactivation branch below is not reached.
                return license.CanBeDeactivated(false);
            }

            if (checkConfirmationState)
            {
                // d) ... the latest deactivation is unconfirmed, i.e. location is in progress.
                var lastDeactivation = value.GetLatestDeactivation();
                return lastDeactivation != null && lastDeactivation.IsUnconfirmed();
            }

            return false;
        }

        /// <summary>
        /// Returns if is ticket can be used for an update.
        /// </summary>
        /// <param name="value">The <see cref="JsonGetTicketInformationResult"/></param>
        /// <param name="checkConfirmationState">Indicates if the confirmation state of the ticket is relevant.</param>
        /// <returns>True, if the ticket can be used for an update; otherwise false.</returns>
        /// <remarks>The ticket version 2 supports DeleteItems and therefore it can be updated.
        /// The license entry of the ticket can only be used for a reactivation, if the confirmation is conformed.
        /// Otherwise no reactivation is possible and therefore an update is necessary.
        /// And an update is only possible, if the confirmation is given.</remarks>
        internal static bool AppliesToUpdate(this JsonGetTicketInformationResult value, bool checkConfirmationState)
        {
            // An update can be done, if ...
            // a) ... the ticket is temporary unblocked.
            if (value.TempBlocked)
            {
                return false;
            }

            // b) ... the license is or contains a DeleteItem that is not a deactivation.
            if (!value.HasDeleteItems(checkConfirmationState))
            {
                return false;
            }

            // c) ... also a relativation is not possible.
            if (value.AppliesToReactivation(checkConfirmationState))
            {
                return false;
            }

            // d) ... there is a RemoteItem and an ActivatedItem
            // e) ... the transfer is confirmed
            return value.HasActivatedLicense();
        }

        /// <summary>
        /// Gets the latest Activation data.
        /// </summary>
        /// <param name="value">The <see cref="JsonGetTicketInformationResult"/>.</param>
        /// <returns>The latest Activation data; or <see langword="null"/> if the Ticket was not activated.</returns>
        internal static JsonActivation GetLatestActivation(this JsonGetTicketInformationResult value)
        {
            var license = value.GetLatestActivatedLicense();
            if (license != null)
            {
                return license.GetActivation();
            }
            return null;
        }

        /// <summary>
        /// Gets the latest activated license.
        /// </summary>
        /// <param name="value">The <see cref="JsonGetTicketInformationResult"/>.</param>
        /// <returns>theThe latest activated license; or <see langword="null"/> if the Ticket was not activated.</returns>
        internal static JsonTicketLicense GetLatestActivatedLicense(this JsonGetTicketInformationResult value)
        {
            var license = value.GetLatestTransferredItem();
            if (license != null && !license.IsDeleteItem())
            {
                var activation = license.GetTransfer();
                if (activation != null && activation.Kind == "Activation")
                {
                    return license;
                }
            }
            return null;
        }

        /// <summary>
        /// Gets the latest transfer data.
        /// </summary>
        /// <param name="value">The <see cref="JsonGetTicketInformationResult"/>.</param>
        /// <returns>The latest transfer data or <see langword="null"/> if the Ticket has no transfer data.</returns>
        /// <remarks>
        /// Search the element with the latest activation, return or license transfer date.
        /// Note, that the element do not have to be a license entry, but it can also be a DeleteItem.
        /// </remarks>
        internal static JsonActivation GetLatestLicenseTransfer(this JsonGetTicketInformationResult value)
        {
            var license = value.GetLatestTransferredLicense();
            if (license != null)
            {
                return license.GetTransfer();
            }
            return null;
        }

        /// <summary>
        /// Gets the latest transfer.
        /// </summary>
        /// <param name="value">The <see cref="JsonGetTicketInformationResult"/>.</param>
        /// <returns>theThe latest transfer; or <see langword="null"/> if the Ticket has no transfer data.</returns>
        /// <remarks>
        /// Search the element with the latest activation, return or license transfer date.
        /// The element do not have to be a license entry, but it can also be a DeleteItem.
        /// </remarks>
        internal static JsonTicketLicense GetLatestTransferredItem(this JsonGetTicketInformationResult value)
        {
            JsonTicketLicense license = null;
            // The start value of 1 Jan 1900 means that only transfers dated after it can be
            // picked. If none qualifies, the result is null.
            DateTime targetTime = new DateTime(1900, 1, 1);

            var count = value.TicketLicenseCount;
            if (count > 0)
            {
                // Loop through all license entries in reverse order, to start with the most recently ...
                for (int i = count - 1; i >= 0; i--)
                {
                    JsonTicketLicense gatewayTicketLicenseEntry = value.TicketLicense[i];
                    if (gatewayTicketLicenseEntry != null)
                    {
                        JsonActivation transferInfo = gatewayTicketLicenseEntry.GetTransfer();
                        if (transferInfo != null)
                        {
                            // A date that fails to parse leaves activationTime at
                            // DateTime.MinValue, which is never later than the 1900 start value,
                            // so such entries are skipped. Because only a strictly later date
                            // replaces the pick, the entry with the highest index wins a tie.
                            DateTime.TryParse(transferInfo.ActivationDate, out var activationTime);
                            if (targetTime < activationTime)
                            {
                                targetTime = activationTime;
                                license = gatewayTicketLicenseEntry;
                            }
                        }
                    }
                }
            }
            return license;
        }

        /// <summary>
        /// Gets the latest license where data is available... for activation, reactivation, deactivation, update, transfer... etc.
        /// </summary>
        /// <param name="value">The <see cref="JsonGetTicketInformationResult"/>.</param>
        /// <returns>The application data; or <see langword="null"/> if the Ticket has no license with data available.</returns>
        internal static JsonTicketLicense GetLatestTransferredLicense(this JsonGetTicketInformationResult value)
        {
            JsonTicketLicense license = value.GetLatestTransferredItem();
            if (license != null)
            {
                // Return the license, if ...
                // 1) ... a license was found.
                return license;
            }
            return null;
        }

        /// <summary>
        /// Gets the latest deactivation data.
        /// </summary>
        /// <param name="value">The <see cref="JsonGetTicketInformationResult"/>.</param>
        /// <returns>The latest deactivation data; or <see langword="null"/> if the Ticket was not deactivated.</returns>
        internal static JsonActivation GetLatestDeactivation(this JsonGetTicketInformationResult value)
        {
            var license = value.GetLatestDeactivatedLicense();
            if (license != null)
            {
                return license.GetDeactivation();
            }
            return null;
        }

        /// <summary>
        /// Gets the latest deactivated license.
        /// </summary>
        /// <param name="value">The <see cref="JsonGetTicketInformationResult"/>.</param>
        /// <returns>theThe latest deactivated license; or <see langword="null"/> if the Ticket was not deactivated.</returns>
        internal static JsonTicketLicense GetLatestDeactivatedLicense(this JsonGetTicketInformationResult value)
        {
            var license = value.GetLatestTransferredItem();
            if (license != null && !license.IsDeleteItem())
            {
                var transfer = license.GetTransfer();
                if (transfer != null && transfer.Kind == "Return")
                {
                    return license;
                }
            }
            return null;
        }

        /// <summary>
        /// With version 1 ticket and delete item need to be merged. 
        /// The following steps are necessary to get the correct main license.
        /// </summary>
        /// <param name="value">The <see cref="JsonGetTicketInformationResult"/></param>
        /// <returns>The license that describes the ticket.</returns>
        /// <remarks>
        /// 1) License Entries are copied into a new list.
        /// 2) A deleted license entry is removed, if another license entry with the corresponding delete item identification has been found.
        /// 	If there is only one license entry left return it.
        /// 3) If e.g. one license entry could not be activated, but the other could be, return the license entry that can be activated, because
        ///    it is the relevant tickets.
        ///    If there is only one license entry left return it.
        /// 4) If there is still DeleteItem then
        /// 	a) search for the entry, that can be used for a activation e.g. it was returned.
        /// 	b) Otherwise return the first delete entry.
        /// </remarks>
        internal static JsonTicketLicense GetMainLicense(this JsonGetTicketInformationResult value)
        {
            // If a reactivation is possible, return the step. This happens only with ticket version 2.
            if (value.AppliesToReactivation(true))
            {
                // Reactivation takes priority over the merge rules below. It is checked with
                // confirmation state on, so an unconfirmed activation also counts.
                return value.GetLatestActivatedLicense();
            }

            // Find the relevant license otherwise.
            var count = value.TicketLicenseCount;
            if (count > 0)
            {
                // 1) License Entries are copied into a new list.
                List<JsonTicketLicense> licenseEntries = new List<JsonTicketLicense>(value.TicketLicense);

                // 2) A deleted license entry is removed, if another license entry with the corresponding delete item identification has been found.
                List<JsonTicketLicense> licenseEntriesWithoutDeletedBlocks = new List<JsonTicketLicense>();
                foreach (var licenseEntry in licenseEntries)
                {
                    if (!licenseEntry.IsDeleteItem())
                    {
                        bool licenseContainsDeleteBlockToLicense = false;
                        var originalItemIdentification = licenseEntry.ItemIdentification;
                        // A DeleteItem's identification is the deleted entry's identification with
                        // "D#" in front. For example, entry "A17" is cancelled by an entry
                        // "D#A17".
                        var deleteItemIdentification = "D#" + originalItemIdentification;

                        // Check if another block is deleting the license block ...
                        foreach (var license in licenseEntries)
                        {
                            if (license.ItemIdentification == deleteItemIdentification)
                            {
                                licenseContainsDeleteBlockToLicense = true;
                                break;
                            }
                        }
                        if (!licenseContainsDeleteBlockToLicense)
                        {
                            licenseEntriesWithoutDeletedBlocks.Add(licenseEntry);
                        }
                    }
                }
                if (licenseEntriesWithoutDeletedBlocks.Count == 0)
                {
                    // Take a deleted license entry, that matched the criteria in 3), if only deleted license entries were found.
                    List<JsonTicketLicense> deletedLicenses = new List<JsonTicketLicense>();

                    foreach (var licenseEntry in licenseEntries)
                    {
                        if (licenseEntry.IsDeleteItem())
                        {
                            if (licenseEntry.CanBeActivated)
                            {
                                return licenseEntry;
                            }
                            deletedLicenses.Add(licenseEntry);
                        }
                    }
                    if (deletedLicenses.Count > 0)
                    {
                        // When every entry is a DeleteItem and none can be activated, the last one
                        // in list order is returned.
                        return deletedLicenses[deletedLicenses.Count - 1];
                    }
                    return null;
                }
                if (licenseEntriesWithoutDeletedBlocks.Count == 1)
                {
                    // 2) continued.
                    // If there is exactly one license entry left, return it.
                    return licenseEntriesWithoutDeletedBlocks[0];
                }

                // 3) If e.g. one license entry could not be activated, but the other could be, return the license entry that can be activated, because
                // it is the relevant tickets.
                foreach (var licenceEntry in licenseEntriesWithoutDeletedBlocks)
                {
                    if (licenceEntry.CanBeActivated)
                    {
                        return licenceEntry;
                    }
                }
                if (licenseEntriesWithoutDeletedBlocks.Count > 0)
                {
                    // 3) continued.
                    // If there is at least one license entry left, return the first one.
                    return licenseEntriesWithoutDeletedBlocks[0];
                }

            }
            return null;
        }

        /// <summary>
        /// Gets the LicenseIds of the ticket that can be used for an activation.
        /// </summary>
        /// <param name="jsonTicketLicenseEntry">The Tickets.</param>
        /// <returns>The ids of the license that can be activated.</returns>
        internal static List<int> GetTicketLicenseIdsForActivation(this JsonGetTicketInformationResult jsonTicketLicenseEntry)
        {
            List<int> ids = new List<int>();
            foreach (var license in jsonTicketLicenseEntry.TicketLicense)
            {
                // Each license id is added only once, even if several entries share it.
                if (license.CanBeActivated(true) && !ids.Contains(license.TicketLicenseId))
                {
                    ids.Add(license.TicketLicenseId);
                }
            }
            return ids;
        }

        /// <summary>
        /// Gets the LicenseIds of the ticket that can be used for a reactivation.
        /// </summary>
        /// <param name="jsonTicketLicenseEntry">The Tickets.</param>
        /// <returns>The ids of the license that can be reactivated.</returns>
        internal static List<int> GetTicketLicenseIdsForReactivation(this JsonGetTicketInformationResult jsonTicketLicenseEntry)
        {
            List<int> ids = new List<int>();
            foreach (var license in jsonTicketLicenseEntry.TicketLicense)
            {
                if (license.GetActivation() != null && license.CanBeActivated(false) && !ids.Contains(license.TicketLicenseId))
                {
                    ids.Add(license.TicketLicenseId);
                }
            }
            return ids;
        }

        /// <summary>
        /// Gets all LicenseIds of a ticket.
        /// </summary>
        /// <param name="jsonTicketLicenseEntry">The Tickets.</param>
        /// <returns>The ids of all licenses of the ticket.</returns>
        internal static List<int> GetTicketLicenseIds(this JsonGetTicketInformationResult jsonTicketLicenseEntry)
        {
            List<int> ids = new List<int>();
            foreach (var license in jsonTicketLicenseEntry.TicketLicense)
            {
                if (!ids.Contains(license.TicketLicenseId))
                {
                    ids.Add(license.TicketLicenseId);
                }
            }
            return ids;
        }

        /// <summary>
        /// Gets the relevant license ids of the ticket to be deactivated.
        /// </summary>
        /// <param name="value">The <see cref="JsonGetTicketInformationResult"/></param>
        /// <returns>The license ids to be deactivated.</returns>
        internal static List<int> GetTicketLicenseIdsForDeactivation(this JsonGetTicketInformationResult value)
        {
            List<int> licenseIds = new List<int>();
            JsonTicketLicense license = value.GetMainLicense();
            // Only the main license is considered, so at most one id is returned.
            if (license != null && license.CanBeDeactivated(true))
            {
                licenseIds.Add(license.TicketLicenseId);
            }
            return licenseIds;
        }

        /// <summary>
        /// Gets if the license entries of a ticket contains a DeleteItem.
        /// </summary>
        /// <param name="value">The <see cref="JsonGetTicketInformationResult"/></param>
        /// <param name="checkConfirmationState">Indicates if the confirmation state of the ticket is relevant.</param>
        /// <returns>True, if the license entries of a ticket contains a DeleteItem; otherwise false.</returns>
        internal static bool HasDeleteItems(this JsonGetTicketInformationResult value, bool checkConfirmationState)
        {
            // Each delete item is unique. Therefore, it's only necessary to look for any delete item.
            for (int i = value.TicketLicenseCount - 1; i >= 0; i--)
            {
                JsonTicketLicense license = value.TicketLicense[i];
                if (license != null)
                {
                    // Any DeleteItem that can still be activated is enough, whatever its position
                    // in the list.
                    if (license.IsDeleteItem())
                    {
                        if (license.CanBeActivated(checkConfirmationState))
                        {
                            // Here not the most recent license is needed. The most recent license usually contains the key information.
                            // In case of embedded licenses 'CanBeActivated' is always true.
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Gets if one of the license entries of a ticket is activated.
        /// </summary>
        /// <param name="value">The <see cref="JsonGetTicketInformationResult"/></param>
        /// <returns>True, if one of the license entries of a ticket is activated; otherwise false.</returns>
        internal static bool HasActivatedLicense(this JsonGetTicketInformationResult value)
        {
            // No CanBeActivated here, because it returns false if it's activated on the selected dongle.
            for (int i = value.TicketLicenseCount - 1; i >= 0; i--)
            {
                JsonTicketLicense license = value.TicketLicense[i];
                if (license != null)
                {
                    // The confirmation is checked on each activation found, and the CanBeActivated
                    // test is skipped on purpose.
                    if (!license.IsDeleteItem() && license.GetActivation() != null && license.GetActivation().IsConfirmed())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Gets if this item is a DeleteItem.
        /// </summary>
        /// <param name="value">The <see cref="JsonTicketLicense"/></param>
        /// <returns>True, if this item is a DeleteItem; otherwise false.</returns>
        internal static bool IsDeleteItem(this JsonTicketLicense value)
        {
            // A null ItemIdentification throws here.
            return value.ItemIdentification.StartsWith("D#");
        }

        /// <summary>
        /// Gets the name of the ticket.
        /// </summary>
        /// <param name="value">The <see cref="JsonTicketLicense"/></param>
        /// <returns>The name of the ticket.</returns>
        internal static string GetName(this JsonTicketLicense value)
        {
            string name = value.Name;
            if (name.StartsWith("D#"))
            {
                // Only one "D#" prefix is removed.
                name = name.Substring(2);
            }
            return name;
        }

        /// <summary>
        /// Gets the activation information of this item.
        /// </summary>
        /// <param name="value">The <see cref="JsonTicketLicense"/></param>
        /// <returns>The activation information of this item; or <see langword="null"/> if this item was not activated.</returns>
        internal static JsonActivation GetActivation(this JsonTicketLicense value)
        {
            // Only the first Activation record is examined. The record kinds "Activation" and
            // "Return" are compared case-sensitively.
            if (value != null && value.Activation.Length > 0)
            {
                JsonActivation license = value.Activation[0];
                if (license.Kind == "Activation")
                {
                    return license;
                }
            }
            return null;
        }

        /// <summary>
        /// Gets the deactivation information of this item.
        /// </summary>
        /// <param name="value">The <see cref="JsonTicketLicense"/></param>
        /// <returns>The deactivation information of this item; or <see langword="null"/> if this item was not deactivated.</returns>
        internal static JsonActivation GetDeactivation(this JsonTicketLicense value)
        {
            if (value != null && value.Activation.Length > 0)
            {
                JsonActivation deactivation = value.Activation[0];
                if (deactivation.Kind == "Return")
                {
                    return deactivation;
                }
            }
            return null;
        }

        /// <summary>
        /// Gets the transfer information of this item (activation, deactivation or transfer).
        /// </summary>
        /// <param name="value">The <see cref="JsonTicketLicense"/></param>
        /// <returns>The transfer information of this item; or <see langword="null"/> if this item has no activation, deactivation or transfer information.</returns>
        internal static JsonActivation GetTransfer(this JsonTicketLicense value)
        {
            if (value != null && value.Activation.Length > 0)
            {
                return value.Activation[0];
            }
            return null;
        }

        /// <summary>
        /// Returns if a license entry can be deactivated on any container.
        /// </summary>
        /// <param name="value">The <see cref="JsonTicketLicense"/></param>
        /// <param name="checkConfirmationState">Indicates if the confirmation state of the ticket is relevant.</param>
        /// <returns>True, if a license entry can be deactivated on any container; otherwise false.</returns>
        internal static bool CanBeDeactivated(this JsonTicketLicense value, bool checkConfirmationState)
        {
            // A Ticket can be deactivated if ...
            // a) ... it allows a return.
            if (!value.ReturnAllowed)
            {
                return false;
            }

            // b) ... it cannot be activated.
            if (value.CanBeActivated(true))
            {
                return false;
            }

            // c) ... the last deactivation is not confirmed.
            var transferInfo = value.GetDeactivation();
            if (transferInfo != null)
            {
                // A confirmed return ends the deactivation. An unconfirmed one may only be
                // repeated when the confirmation state is being checked. Any other status returns
                // false.
                if (transferInfo.IsConfirmed())
                {
                    return false;
                }
                return checkConfirmationState && transferInfo.IsUnconfirmed();
            }
            
            // If there is no return record, or the first record is not a return, the entry counts
            // as deactivatable.
            return true;
        }

        /// <summary>
        /// Returns if a license entry can be activated on any container.
        /// </summary>
        /// <param name="value">The <see cref="JsonTicketLicense"/></param>
        /// <param name="checkConfirmationState">Indicates if the confirmation state of the ticket is relevant.</param>
        /// <returns>True, if a license entry can be activated on any container; otherwise false.</returns>
        internal static bool CanBeActivated(this JsonTicketLicense value, bool checkConfirmationState)
        {
            if (value.CanBeActivated)
            {
                return true;
            }

            if (checkConfirmationState)
            {
                var transferInfo = value.GetActivation();
                return transferInfo != null && transferInfo.IsUnconfirmed();
            }
            return false;
        }

        /// <summary>
        /// Gets if the license entry supports the default firm code.
        /// </summary>
        /// <param name="value">The <see cref="JsonTicketLicense"/></param>
        /// <returns>True, if the license entry supports the default firm code; otherwise false.</returns>
        internal static bool SupportsFirmCode(this JsonTicketLicense value)
        {
            return value.SupportsFirmCode(Constants.FirmCode);
        }

        /// <summary>
        /// Gets if the license entry supports the desired firm code.
        /// </summary>
        /// <param name="value">The <see cref="JsonTicketLicense"/></param>
        /// <param name="desiredFirmCode">The desired firm code to check.</param>
        /// <returns>True, if the license entry supports the desired firm code; otherwise false.</returns>
        internal static bool SupportsFirmCode(this JsonTicketLicense value, uint desiredFirmCode)
        {
            // An empty licensing system list means no firm code is supported.
            if (value.LicensingSystem.Any())
            {
                foreach (var licensingSystem in value.LicensingSystem)
                {
                    if (licensingSystem.FirmCode == desiredFirmCode)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Gets the target container ids of a license entry in the form of a list of strings.
        /// </summary>
        /// <param name="value">The <see cref="JsonTicketLicense"/></param>
        /// <returns>The target container ids of a license entry; otherwise an empty list.</returns>
        internal static List<string> GetTargetCmActIds(this JsonTicketLicense value)
        {
            List<string> ids = new List<string>();

            // Find all IDs that apply to this license entry where we support the default firm code
            if (value != null && value.LicensingSystem != null)
            {
                foreach (var license in value.LicensingSystem)
                {
                    if (license.ActivationScheme != null && license.ActivationScheme.Length > 0 &&
                        license.FirmCode == Constants.FirmCode)
                    {
                        foreach (var activationScheme in license.ActivationScheme)
                        {
                            if (!ids.Contains(activationScheme.CmActId))
                            {
                                ids.Add(activationScheme.CmActId);
                            }
                        }
                    }
                }
            }
            return ids;
        }

        #endregion

        #region GatewayTicketLicenseEntry.Transfer Methods

        /// <summary>
        /// Gets the confirmation state of the activation.
        /// </summary>
        /// <param name="value">The <see cref="JsonTicketLicense.JsonActivation"/></param>
        /// <returns>The confirmation state of the activation.</returns>
        internal static ConfirmationState GetConfirmationState(this JsonActivation value)
        {
            // The status text is matched case-insensitively by substring, and "confirmed" is
            // tested first, so a status containing both words counts as Confirmed; a status
            // containing "unconfirmed" also counts as Confirmed, because it contains "confirmed".
            if (value.ActivationStatus.ToLower().Contains("confirmed"))
            {
                return ConfirmationState.Confirmed;
            }
            if (value.ActivationStatus.ToLower().Contains("delivered"))
            {
                return ConfirmationState.Unconfirmed;
            }
            return ConfirmationState.None;
        }

        /// <summary>
        /// Gets if the activation is confirmed.
        /// </summary>
        /// <param name="value">The <see cref="JsonTicketLicense.JsonActivation"/></param>
        /// <returns>True, if the activation is confirmed; otherwise false.</returns>
        internal static bool IsConfirmed(this JsonActivation value)
        {
            return value.GetConfirmationState() == ConfirmationState.Confirmed;
        }

        /// <summary>
        /// Gets if the activation is unconfirmed.
        /// </summary>
        /// <param name="value">The <see cref="JsonTicketLicense.JsonActivation"/></param>
        /// <returns>True, if the activation is unconfirmed; otherwise false.</returns>
        internal static bool IsUnconfirmed(this JsonActivation value)
        {
            return value.GetConfirmationState() == ConfirmationState.Unconfirmed;
        }

        #endregion

        #region Base64 Methods

        /// <summary>
        /// Sets all Base64 strings defined within a Gateway response to their real values.
        /// </summary>
        /// <param name="value">The <see cref="JsonPerformDongleMigration"/>.</param>
        internal static void DecodeBase64(this JsonPerformDongleMigration value)
        {
            if (value != null)
            {
                if (value.Result != null)
                {
                    if (value.Result.ContainerUpdates != null)
                    {
                        foreach (var update in value.Result.ContainerUpdates)
                        {
                            if (update.UpdateContext != null)
                            {
                                update.UpdateContext = update.UpdateContext.FromBase64String();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets all Base64 strings defined within a Gateway response to their real values.
        /// </summary>
        /// <param name="value">The <see cref="JsonGetTeldevelKeyUpdateContext"/>.</param>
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
        /// Sets all Base64 strings defined within a Gateway response to their real values.
        /// </summary>
        /// <param name="value">The <see cref="JsonGetLicenses"/>.</param>
        internal static void DecodeBase64(this JsonGetLicenses value)
        {
            if (value != null)
            {
                if (value.Result != null)
                {
                    {
                        if (value.Result.UpdateContext != null)
                        {
                            value.Result.UpdateContext = value.Result.UpdateContext.FromBase64String();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets all Base64 strings defined within a Gateway response (Ticket Information) to their real values.
        /// </summary>
        /// <param name="value">The <see cref="JsonGetLegacyInstallationFiles"/>.</param>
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
        /// Sets all Base64 strings defined within a Gateway response to their real values.
        /// </summary>
        /// <param name="value">The <see cref="JsonReturnLicenses"/>.</param>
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

        #endregion

        #region List<CmContainerInfo> Methods

        /// <summary>
        /// Gets the serial numbers seperated by comma and space.
        /// </summary>
        /// <param name="value">The <see cref="List{CmContainerInfo}"/></param>
        /// <returns>The serial numbers seperated by comma and space.</returns>
        internal static string GetCommaSeperatedSerialNumbers(this List<CmContainerInfo> value)
        {
            string serialNumbers = string.Empty;
            foreach (CmContainerInfo container in value)
            {
                serialNumbers += container.SerialNumber() + ", ";
            }
            // TrimEnd removes every trailing comma and space. An empty list gives an empty string.
            serialNumbers = serialNumbers.TrimEnd(',', ' ');
            return serialNumbers;
        }
        
        /// <summary>
        /// Returns if the given item is contained within the list.
        /// </summary>
        /// <param name="value">The <see cref="List{CmContainerInfo}"/></param>
        /// <param name="item">The item to search in the list.</param>
        /// <returns>True, if the given item is contained within the list; otherwise false.</returns>
        internal static bool IsContained(this List<CmContainerInfo> value, CmContainerInfo item)
        {
            foreach (var container in value)
            {
                if (container.BoxMask == item.BoxMask && container.SerialNumber == item.SerialNumber)
                {
                    return true;
                }
            }
            return false;
        }
        
        #endregion

        #region List<CmTicket> Methods

        /// <summary>
        /// Gets error info for each ticket separated by semicolon.
        /// </summary>
        /// <param name="value">The <see cref="List{CmTicket}"/>.</param>
        /// <returns>Error info for each ticket.</returns>
        internal static string GetSemicolonSeparatedIdentifiers(this List<CmTicket> value)
        {
            string errorInfo = string.Empty;
            foreach (var ticket in value)
            {
                errorInfo += ticket.Identification + ";";
            }
            errorInfo = errorInfo.TrimEnd(';');
            return errorInfo;
        }

        /// <summary>
        /// Gets error info for blocked tickets separated by semicolon.
        /// </summary>
        /// <param name="value">The <see cref="List{CmTicket}"/>.</param>
        /// <returns>Error info for each blocked ticket.</returns>
        internal static string GetSemicolonSeperatedIdentifiersForBlockedTickets(this List<CmTicket> value)
        {
            string errorInfo = string.Empty;
            foreach (var ticket in value)
            {
                if (ticket.IsBlocked)
                {
                    errorInfo += ticket.Identification + ";";
                }
            }
            errorInfo = errorInfo.TrimEnd(';');
            return errorInfo;
        }

        /// <summary>
        /// Gets error info for tickets that can not be activated on a certain container separated by semicolon.
        /// </summary>
        /// <param name="value">The <see cref="List{CmTicket}"/>.</param>
        /// <param name="container">The container</param>
        /// <returns>Error info for each ticket that can not be activated on a certain container.</returns>
        internal static string GetSemicolonSeperatedIdentifiersForNonActivatableTickets(this List<CmTicket> value, CmContainer container)
        {
            string errorInfo = string.Empty;
            foreach (var ticket in value)
            {
                if (!ticket.AppliesToActivationOnContainer(container, true))
                {
                    errorInfo += ticket.Identification + ";";
                }
            }
            errorInfo = errorInfo.TrimEnd(';');
            return errorInfo;
        }

        /// <summary>
        /// Gets error info for tickets that can not be deactivated on a certain container separated by semicolon.
        /// </summary>
        /// <param name="value">The <see cref="List{CmTicket}"/>.</param>
        /// <param name="container">The container</param>
        /// <returns>Error info for each ticket that can not be deactivated on a certain container.</returns>
        internal static string GetSemicolonSeperatedIdentifiersForNonDeactivatableTickets(this List<CmTicket> value, CmContainer container)
        {
            string errorInfo = string.Empty;
            foreach (var ticket in value)
            {
                if (!ticket.AppliesToDeactivationOnContainer(container, true))
                {
                    errorInfo += ticket.Identification + ";";
                }
            }
            errorInfo = errorInfo.TrimEnd(';');
            return errorInfo;
        }
        /// <summary>
        /// Gets if the given list of tickets contains a blocked ticket.
        /// </summary>
        /// <param name="value">The <see cref="List{CmTicket}"/>.</param>
        /// <returns>True, if the given list of tickets contains a blocked ticket; otherwise false.</returns>
        internal static bool IsBlocked(this List<CmTicket> value)
        {
            foreach (var ticket in value)
            {
                if (ticket.IsBlocked)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Gets if the given list of tickets can be activated on a certain container.
        /// </summary>
        /// <param name="value">The <see cref="List{CmTicket}"/>.</param>
        /// <param name="container">The container</param>
        /// <returns>True, if the given list of tickets can be activated on a certain container; otherwise false.</returns>
        /// <remarks>Useful for allowing actions while adding/updating multiple tickets.</remarks>
        internal static bool AppliesToActivationOnContainer(this List<CmTicket> value, CmContainer container)
        {
            foreach (var ticket in value)
            {
                if (!ticket.AppliesToActivationOnContainer(container, false))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Gets if the given list of tickets can be reactivated.
        /// </summary>
        /// <param name="value">The <see cref="List{CmTicket}"/>.</param>
        /// <param name="checkConfirmationState">Indicates if the confirmation state of the ticket is relevant.</param>
        /// <returns>True, if the given list of tickets can be reactivated; otherwise false.</returns>
        /// <remarks>Useful for allowing actions while adding/updating multiple tickets.</remarks>
        internal static bool AppliesToReactivation(this List<CmTicket> value, bool checkConfirmationState)
        {
            foreach (var ticket in value)
            {
                if (ticket.AppliesToReactivation(checkConfirmationState))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Gets the gateway ticket licene ids to activate.
        /// </summary>
        /// <param name="value">The <see cref="List{CmTicket}"/>.</param>
        /// <returns>License ids to activate</returns>
        /// <remarks>The information is needed for future development, when multiple tickets can be activated within one call.</remarks>
        internal static List<int> GetTicketLicenseIdsForActivation(this List<CmTicket> value)
        {
            List<int> licenseIds = new List<int>();
            foreach (var ticket in value)
            {
                foreach (var licenseId in ticket.GetTicketLicenseIdsForActivation())
                {
                    if (!licenseIds.Contains(licenseId))
                    {
                        licenseIds.Add(licenseId);
                    }
                }
            }
            return licenseIds;
        }

        /// <summary>
        /// Gets the gateway ticket licene ids to reactivate.
        /// </summary>
        /// <param name="value">The <see cref="List{CmTicket}"/>.</param>
        /// <returns>License ids to reactivate</returns>
        /// <remarks>The information is needed for future development, when multiple tickets can be activated within one call.</remarks>
        internal static List<int> GetTicketLicenseIdsForReactivation(this List<CmTicket> value)
        {
            List<int> licenseIds = new List<int>();
            foreach (var ticket in value)
            {
                foreach (var licenseId in ticket.GetTicketLicenseIdsForReactivation())
                {
                    if (!licenseIds.Contains(licenseId))
                    {
                        licenseIds.Add(licenseId);
                    }
                }
            }
            return licenseIds;
        }

        /// <summary>
        /// Gets the gateway ticket licene ids to deactivate.
        /// </summary>
        /// <param name="value">The <see cref="List{CmTicket}"/>.</param>
        /// <returns>License ids to deactivate</returns>
        /// <remarks>The information is needed for future development, when multiple tickets can be deactivated within one call.</remarks>
        internal static List<int> GetTicketLicenseIdsForDeactivation(this List<CmTicket> value)
        {
            List<int> licenseIds = new List<int>();
            foreach (var ticket in value)
            {
                foreach (var licenseId in ticket.GetTicketLicenseIdsForDeactivation())
                {
                    if (!licenseIds.Contains(licenseId))
                    {
                        licenseIds.Add(licenseId);
                    }
                }
            }
            return licenseIds;
        }

        /// <summary>
        /// Gets if the given list of tickets can be deactivated on a certain container.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="container">The container</param>
        /// <returns>True, if the given list of tickets can be deactivated on a certain container; otherwise false.</returns>
        /// <remarks>Useful for allowing actions while adding/updating multiple tickets.</remarks>
        internal static bool AppliesToDeactivationOnContainer(this List<CmTicket> value, CmContainer container)
        {
            foreach (var ticket in value)
            {
                if (!ticket.AppliesToDeactivationOnContainer(container, false))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Gets if the given list of tickets can be updated on a certain container.
        /// </summary>
        /// <param name="value">The <see cref="List{CmTicket}"/>.</param>
        /// <param name="container">The container</param>
        /// <returns>True, if the given list of tickets can be updated on a certain container; otherwise false.</returns>
        /// <remarks>Useful for allowing actions while adding/updating multiple tickets.</remarks>
        internal static bool AppliesToUpdateOnContainer(this List<CmTicket> value, CmContainer container)
        {
            foreach (var ticket in value)
            {
                if (!ticket.AppliesToUpdateOnContainer(container, false))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Gets the serial number of the container the license enties of the Ticket currently belong to.
        /// </summary>
        /// <param name="value">The <see cref="List{CmTicket}"/>.</param>
        /// <returns>The serial number of the container.</returns>
        internal static string GetCurrentContainerSerial(this List<CmTicket> value)
        {
            // Get the current serial number of the first ticket in the list ...
            string serial = string.Empty;
            bool fastAbort = false;
            // The ids are compared against the first ticket's current container serial. One
            // mismatch, or an empty first serial, gives an empty result, so an empty string means
            // "no single shared container".
            var licenses = value.ToArray();
            if (licenses.Length > 0)
            {
                var test = licenses[0].GetCurrentContainerSerial();
                if (!String.IsNullOrEmpty(test))
                {
                    // ... and compare it with all other licenses.
                    for (int i = 1; i < licenses.Length; i++)
                    {
                        if (test != licenses[i].GetCurrentContainerSerial())
                        {
                            fastAbort = true;
                            break;
                        }
                    }
                    if (!fastAbort)
                    {
                        serial = test;
                    }
                }
            }
            return serial;
        }

        /// <summary>
        /// Gets if any Ticket in the list has an unconfirmed transfer.
        /// </summary>
        /// <param name="value">The <see cref="List{CmTicket}"/>.</param>
        /// <returns>If any Ticket in the list has an unconfirmed transfer.</returns>
        internal static bool AnyTicketIsUnconfirmed(this List<CmTicket> value)
        {
            foreach (var ticket in value)
            {
                if (ticket.GetConfirmationState() == ConfirmationState.Unconfirmed)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Gets all Product Codes of a List of Tickets.
        /// </summary>
        /// <param name="value">The <see cref="List{CmTicket}"/>.</param>
        /// <returns>A List of Product Codes.</returns>
        internal static List<uint> GetProductCodes(this List<CmTicket> value)
        {
            List<uint> productCodes = new List<uint>();
            foreach (CmTicket ticket in value)
            {
                uint productCode = ticket.GetProductCode();
                // Zero is the marker for "no product code", so a genuine product code of 0 would
                // be dropped as well.
                if (productCode != UInt32.MinValue)
                {
                    productCodes.Add(productCode);
                }
            }

            return productCodes;

        }

        #endregion

        #region List<uint> Methods

        /// <summary>
        /// Gets the elements of a <see cref="List{UInt32}"/> seperated by comma and space.
        /// </summary>
        /// <param name="value">The <see cref="List{UInt32}"/>.</param>
        /// <returns>The elements of a <see cref="List{UInt32}"/> seperated by comma and space.</returns>
        internal static string GetCommaSeparatedValues(this List<uint> value)
        {
            string values = string.Empty;
            foreach (uint i in value)
            {
                values += i.ToString() + ", ";
            }
            values = values.TrimEnd(',', ' ');
            return values;
        }

        #endregion

        #region List<int> Methods

        /// <summary>
        /// Gets the ids of a <see cref="List{Int32}"/> seperated by ";".
        /// </summary>
        /// <param name="value">The <see cref="List{Int32}"/>.</param>
        /// <returns>The ids of a <see cref="List{Int32}"/> seperated by ";".</returns>
        internal static string GetSemicolonSeparatedValues(this List<int> value)
        {
            string values = string.Empty;
            foreach (int i in value)
            {
                values += i.ToString() + "; ";
            }
            // Trailing separators are trimmed, so {1,2} becomes "1; 2". A list that ends with an
            // empty string loses that empty element's separator as well.
            values = values.TrimEnd(';', ' ');
            return values;
        }

        #endregion

        #region IList<string> Methods

        /// <summary>
        /// Gets the values of a <see cref="IList{T}"/> of type <see cref="string"/> seperated by semicolon and space.
        /// </summary>
        /// <param name="value">The <see cref="IList{T}"/>.</param>
        /// <returns>The values of a <see cref="IList{T}"/> of type <see cref="string"/> seperated by semicolon and space.</returns>
        internal static string GetSemicolonSeparatedValues(this IList<string> value)
        {
            string values = string.Empty;
            foreach (string i in value)
            {
                values += i + "; ";
            }
            values = values.TrimEnd(';', ' ');
            return values;
        }

        #endregion

        #region List<string> Methods

        /// <summary>
        /// Gets the values of a <see cref="List{String}"/> seperated by comma and space where every value is between single quotes.
        /// </summary>
        /// <param name="value">The <see cref="List{String}"/>.</param>
        /// <returns>The values of a <see cref="List{String}"/> seperated by comma and space where every value is between single quotes.</returns>
        internal static string GetSingleQuotedCommaSeparatedStrings(this List<string> value)
        {
            string values = string.Empty;
            foreach (string s in value)
            {
                values += "'" + s + "', ";
            }
            values = values.TrimEnd(',', ' ');
            return values;
        }

        /// <summary>
        /// Gets the values of a <see cref="List{String}"/> seperated by comma and space where every value is between double quotes.
        /// </summary>
        /// <param name="value">The <see cref="List{String}"/>.</param>
        /// <returns>The values of a <see cref="List{String}"/> seperated by comma and space where every value is between double quotes.</returns>
        internal static string GetDoubleQuotedCommaSeparatedStrings(this List<string> value)
        {
            string values = string.Empty;
            foreach (string s in value)
            {
                values += "\"" + s + "\", ";
            }
            values = values.TrimEnd(',', ' ');
            return values;
        }

        /// <summary>
        /// Gets a list of tickets.
        /// </summary>
        /// <param name="value">The identifiers, to get the tickets for.</param>
        /// <param name="tickets"></param>
        /// <returns></returns>
        internal static CallResult GetTickets(this List<string> value, out List<CmTicket> tickets)
        {
            tickets = new List<CmTicket>();
            JsonCall jsonCall = new JsonCall();
            CallResult callResult = jsonCall.GetTicketInformation(value, out JsonGetTicketsInformation getTicketInformation);
            if (callResult.Type == CallResultType.Success)
            {
                try
                {
                    // An exception here leaves the tickets gathered so far in the output list.
                    foreach (var ticketInformation in getTicketInformation.Result)
                    {
                        if (ticketInformation.ReturnMessage.HasSuccessReturnCode)
                        {
                            CmTicket ticket = new CmTicket(ticketInformation);
                            // Tickets for another firm code are dropped. The call still reports
                            // success overall, but callResult is changed to ClientError with the
                            // message of the last rejected ticket.
                            if (ticket.AppliesToFirmCode(Constants.FirmCode, callResult))
                            {
                                tickets.Add(ticket);
                            }
                        }
                        else
                        {
                            SessionManagerLogging.WriteErrorLogEntry(typeof(ExtensionMethods), "An error occurred while trying to get ticket information. Received error: " + ticketInformation.ReturnMessage.GenerateMessageString(), "GetTickets");
                        }
                    }
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(typeof(ExtensionMethods), true, ex, "GetTickets");
                }
            }

            return callResult;
        }
        #endregion

        #region string Methods
        /// <summary>
        /// Encodes a string in Base64.
        /// </summary>
        /// <param name="value">The <see cref="string"/>.</param>
        /// <returns>The input string in Base64 encoding.</returns>
        internal static string ToBase64String(this string value)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
        }

        /// <summary>
        /// Decodes a string in Base64.
        /// </summary>
        /// <returns>The decoded string.</returns>
        internal static string FromBase64String(this string value)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(value));
        }

        /// <summary>
        /// Gets if the string describes an embedded container.
        /// </summary>
        /// <param name="value">The <see cref="string"/>.</param>
        /// <returns>True, if the string describes an embedded container; otherwise false.</returns>
        internal static bool IsEmbeddedContainer(this string value)
        {
            // These three strings mark the embedded container types.
            return value == "2107"
                || value == "2106"
                || value == "2105";
        }

        /// <summary>
        /// Gets the value seperated by comma and space.
        /// </summary>
        /// <param name="value">The list of strings.</param>
        /// <returns>The value read out as comma separated values.</returns>
        internal static string GetCommaSeparatedStrings(this IEnumerable<string> value)
        {
            string values = string.Empty;
            foreach (string i in value)
            {
                values += i + ", ";
            }
            // Unlike the other join helpers, this one keeps the trailing ", ". For example,
            // {"a","b"} gives "a, b, ".
            return values;
        }

        #endregion

        #region DateTime Methods

        /// <summary>
        /// Returns a <see cref="CmTime"/> representation.
        /// </summary>
        /// <param name="value">The <see cref="DateTime"/></param>
        /// <returns>A <see cref="CmTime"/> representation.</returns>
        internal static CmTime ToCmTime(this DateTime value)
        {
            // Convert to UTC (CodeMeter sequence)
            value = value.ToUniversalTime();

            // Fill CmTime from DateTime
            CmTime cmTime = new CmTime { Year = (UInt16)value.Year, Month = (UInt16)value.Month, Day = (UInt16)value.Day, Hours = (UInt16)value.Hour, Minutes = (UInt16)value.Minute, Seconds = (UInt16)value.Second };

            // Initialize the SecondsSince01_01_2000 member, because that is missing within the C-API established CmTime.
            cmTime.SecondsSince01_01_2000 = cmTime.GetTime();
            return cmTime;
        }

        /// <summary>
        /// Displays the date and time value according to the current culture.
        /// </summary>
        /// <param name="value">The <see cref="DateTime"/>.</param>
        /// <returns>The date and time value according to the current culture.</returns>
        internal static string ToDisplayTime(this DateTime value)
        {
            // The display text is in local time, formatted for the user's culture.
            return value.ToLocalTime().ToString(CultureInfo.CurrentCulture);
        }

        #endregion

        #region Byte Array Methods

        /// <summary>
        /// Converts a byte array into a hex string.
        /// </summary>
        /// <param name="value">The byte array.</param>
        /// <returns>A hex string representation of a byte array.</returns>
        internal static string ToHexString(this byte[] value)
        {
            // The default is "n/a" for a null array.
            string teldevelKeyComponentId = "n/a";
            if (value != null)
            {
                // BitConverter.ToUInt32 reads the first four bytes, so an array shorter than four
                // bytes throws. An array whose first four bytes are all zero is shown as "n/a".
                if (BitConverter.ToUInt32(value, 0) != 0)
                {
                    teldevelKeyComponentId = BitConverter.ToString(value).Replace("-", string.Empty);
                }
            }
            return teldevelKeyComponentId;
        }

        #endregion

        #region BorrowType Methods

        /// <summary>
        /// Converts the borrow type to a string.
        /// </summary>
        /// <param name="value">The value</param>
        /// <returns>The string representation of the borrow type, if set; otherwise the value "n/a".</returns>
        internal static string ToDisplayString(this BorrowType value)
        {
            switch (value)
            {
                case BorrowType.None:
                    return "n/a";
                default:
                    return value.ToString();
            }
        }

        #endregion

        #region Report Methods

        /// <summary>
        /// Saves the ticket report as a CSV file. Fields are separated by the list separator defined in the current culture.
        /// </summary>
        /// <param name="value">The report.</param>
        /// <param name="targetFilePath">The file to store the report in.</param>
        /// <param name="exception">Outputs the exception that occurred while trying to save the report.</param>
        /// <returns>True, if the report was saved successfully; otherwise false.</returns>
        internal static bool SaveToCsvFile(this TicketReport value, string targetFilePath, out Exception exception)
        {
            exception = null;
            bool success = false;

            try
            {
                // The column map itself is the first row, so its values become the CSV header
                // line.
                List<Dictionary<string, string>> resultsList = new List<Dictionary<string, string>>
                    {
                        ReportAccess.CsvTicketColumns // We want the name and display name for each column first.
                    };

                StringBuilder reportBuilder = new StringBuilder();
                string separator = CultureInfo.CurrentCulture.TextInfo.ListSeparator;

                string reportXml = value.Serialize();
                XmlDocument reportDocument = new XmlDocument();
                reportDocument.LoadXml(reportXml);
                if (reportDocument.DocumentElement != null)
                {
                    // Now we need to parse all ticket nodes for corresponding values.
                    var nodes = reportDocument.DocumentElement.GetElementsByTagName("Ticket");
                    foreach (XmlNode ticket in nodes)
                    {
                        Dictionary<string, string> entries = new Dictionary<string, string>();
                        if (ticket.Attributes != null)
                        {
                            foreach (XmlAttribute attr in ticket.Attributes)
                            {
                                // Only attributes listed in CsvTicketColumns are kept. A License
                                // child attribute with the same name as a Ticket attribute would
                                // make Add throw.
                                if (ReportAccess.CsvTicketColumns.ContainsKey(attr.Name))
                                {
                                    entries.Add(attr.Name, attr.Value);
                                }
                            }

                            var licenseNode = ticket.SelectSingleNode("License");
                            if (licenseNode != null && licenseNode.Attributes != null)
                            {
                                foreach (XmlAttribute attr in licenseNode.Attributes)
                                {
                                    if (ReportAccess.CsvTicketColumns.ContainsKey(attr.Name))
                                    {
                                        entries.Add(attr.Name, attr.Value);
                                    }
                                }
                            }
                        }
                        resultsList.Add(entries);
                    }

                    foreach (Dictionary<string, string> dictionary in resultsList)
                    {
                        // Every row follows the key order of the column map and gets a separator
                        // after each field, including the last.
                        foreach (string key in ReportAccess.CsvTicketColumns.Keys) // Always only use the values listed in ReportAccess.CsvTicketColumns to guarantee consistent order.
                        {
                            dictionary.TryGetValue(key, out string value2);
                            reportBuilder.Append(string.IsNullOrEmpty(value2) ? String.Empty : value2);
                            reportBuilder.Append(separator);
                        }
                        reportBuilder.AppendLine();
                    }

                    // Save the results now.
                    File.WriteAllText(targetFilePath, reportBuilder.ToString());

                    success = true;
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ExtensionMethods), true, ex, "SaveToCsvFile");
                exception = ex;
            }

            return success;
        }

        /// <summary>
        /// Saves the license report as a CSV file. Fields are separated by the list separator defined in the current culture.
        /// </summary>
        /// <param name="value">The report.</param>
        /// <param name="targetFilePath">The file to store the report in.</param>
        /// <param name="exception">Outputs the exception that occurred while trying to save the report.</param>
        /// <returns>True, if the report was saved successfully; otherwise false.</returns>
        internal static bool SaveToCsvFile(this LicenseReport value, string targetFilePath, out Exception exception)
        {
            exception = null;
            bool success = false;

            try
            {
                List<Dictionary<string, string>> resultsList = new List<Dictionary<string, string>>
                    {
                        ReportAccess.CsvLicenseColumns // We want the name and display name for each column first.
                    };

                StringBuilder reportBuilder = new StringBuilder();
                string separator = CultureInfo.CurrentCulture.TextInfo.ListSeparator;

                string reportXml = value.Serialize();
                XmlDocument reportDocument = new XmlDocument();
                reportDocument.LoadXml(reportXml);
                if (reportDocument.DocumentElement != null)
                {
                    // Now we need to parse all license nodes for corresponding values.
                    var licenseNodes = reportDocument.DocumentElement.GetElementsByTagName("License");
                    // A report without License nodes is not written and returns false.
                    if (licenseNodes.Count > 0)
                    {
                        foreach (XmlNode license in licenseNodes)
                        {
                            Dictionary<string, string> entries = new Dictionary<string, string>();
                            if (license.Attributes != null)
                            {
                                foreach (XmlAttribute attr in license.Attributes)
                                {
                                    if (ReportAccess.CsvLicenseColumns.ContainsKey(attr.Name))
                                    {
                                        entries.Add(attr.Name, attr.Value);
                                    }
                                }

                                var containerNode = license.SelectSingleNode("CurrentContainer");
                                if (containerNode != null && containerNode.Attributes != null)
                                {
                                    foreach (XmlAttribute attr in containerNode.Attributes)
                                    {
                                        if (ReportAccess.CsvLicenseColumns.ContainsKey(attr.Name))
                                        {
                                            entries.Add(attr.Name, attr.Value);
                                        }
                                    }
                                }
                            }
                            resultsList.Add(entries);
                        }

                        foreach (Dictionary<string, string> dictionary in resultsList)
                        {
                            foreach (string key in ReportAccess.CsvLicenseColumns.Keys) // Always only use the values listed in ReportAccess.CsvLicenseColumns to guarantee consistent order.
                            {
                                dictionary.TryGetValue(key, out string value2);
                                reportBuilder.Append(string.IsNullOrEmpty(value2) ? String.Empty : value2);
                                reportBuilder.Append(separator);
                            }
                            reportBuilder.AppendLine();
                        }

                        // Save the results now.
                        File.WriteAllText(targetFilePath, reportBuilder.ToString());

                        success = true;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ExtensionMethods), true, ex, "SaveToCsvFile");
                exception = ex;
            }

            return success;
        }
        #endregion

        #region Read CSV Ticket Ids

        /// <summary>
        /// Tries to detect the CSV delimiter by analyzing the header line.
        /// A delimiter is considered valid if the required column name exists after splitting.
        /// </summary>
        /// <param name="headerLine">The first line of the CSV file containing the column headers.</param>
        /// <param name="expectedColumnName">The column name that must be contained in the header.</param>
        /// <returns>The detected delimiter string, or <see langword="null"/> if no valid delimiter was found.</returns>
        private static string DetectCsvDelimiter(string headerLine, string expectedColumnName)
        {
            string currentCultureDelimiter = CultureInfo.CurrentCulture.TextInfo.ListSeparator;

            // Build the list of candidate delimiters. The current culture delimiter is always tried first.
            List<string> candidateDelimiters = new List<string> { currentCultureDelimiter };
            // The candidates are tried in order after the culture separator, and the first one
            // whose split produces the expected column name wins.
            foreach (string commonDelimiter in new[] { ";", ",", "\t", "|", ":" })
            {
                if (commonDelimiter != currentCultureDelimiter && !candidateDelimiters.Contains(commonDelimiter))
                {
                    candidateDelimiters.Add(commonDelimiter);
                }
            }

            foreach (string delimiter in candidateDelimiters)
            {
                var columns = headerLine.Split(new[] { delimiter }, StringSplitOptions.None);
                if (columns.Any(p => string.Equals(p.Trim(), expectedColumnName, StringComparison.InvariantCultureIgnoreCase)))
                {
                    string delimiterDisplay = GetDelimiterDisplayName(delimiter);
                    SessionManagerLogging.WriteInfoLogEntry(typeof(ExtensionMethods), "Detected CSV delimiter: " + delimiterDisplay, "DetectCsvDelimiter");
                    return delimiter;
                }
            }

            string triedDelimiters = string.Join(", ", candidateDelimiters.Select(c => GetDelimiterDisplayName(c)));
            SessionManagerLogging.WriteErrorLogEntry(typeof(ExtensionMethods), "Failed to detect CSV delimiter. None of the candidate delimiters (" + triedDelimiters + ") lead to the required column name '" + expectedColumnName + "'.", "DetectCsvDelimiter");
            return null;
        }

        /// <summary>
        /// Returns a human-readable display name for a delimiter character.
        /// </summary>
        /// <param name="delimiter">The delimiter string.</param>
        /// <returns>A human-readable name for the delimiter.</returns>
        private static string GetDelimiterDisplayName(string delimiter)
        {
            switch (delimiter)
            {
                case ";": return "semicolon (;)";
                case ",": return "comma (,)";
                case "\t": return "tab";
                case "|": return "pipe (|)";
                case ":": return "colon (:)";
                default: return "'" + delimiter + "'";
            }
        }

        internal static bool LoadFromCsvFile(this FileInfo value, out List<string> identifiers, out string errorInfo)
        {
            SessionManagerLogging.WriteInfoLogEntry(typeof(ReportAccess), "Start.", "LoadFromCsvFile");
            identifiers = new List<string>();
            errorInfo = string.Empty;

            try
            {
                if (!value.Exists)
                {
                    errorInfo = String.Format("The file '{0}' does not exist.", value.FullName);
                    SessionManagerLogging.WriteErrorLogEntry(typeof(ExtensionMethods), errorInfo, "LoadFromCsvFile");
                    return false;
                }

                string[] lines = File.ReadAllLines(value.FullName);
                if (lines.Length == 0)
                {
                    errorInfo = String.Format("The file '{0}' contains zero lines.", value.FullName);
                    SessionManagerLogging.WriteErrorLogEntry(typeof(ExtensionMethods), errorInfo, "LoadFromCsvFile");
                    return false;
                }

                // Get CSV delimiter from the header line.
                string headerLine = lines[0];
                // The expected header is the display name stored under "Identification", so it
                // must match the name written by SaveToCsvFile.
                string expectedColumnName = ReportAccess.CsvTicketColumns["Identification"];
                string delimiter = DetectCsvDelimiter(headerLine, expectedColumnName);

                if (string.IsNullOrEmpty(delimiter))
                {
                    errorInfo = String.Format("The file '{0}' does not contain the required column '{1}'.", value.FullName, expectedColumnName);
                    SessionManagerLogging.WriteErrorLogEntry(typeof(ExtensionMethods), errorInfo, "LoadFromCsvFile");
                    return false;
                }

                // Determine the column containing Ticket IDs.
                string[] headerColumns = headerLine.Split(new[] { delimiter }, StringSplitOptions.None).Select(p => p.Trim()).ToArray();
                int columnIndex = -1;
                for (int col = 0; col < headerColumns.Length; col++)
                {
                    if (string.Equals(headerColumns[col], expectedColumnName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        columnIndex = col;
                        SessionManagerLogging.WriteInfoLogEntry(typeof(ExtensionMethods), string.Format("The Ticket IDs are expected in the column with index {0}.", columnIndex), "LoadFromCsvFile");
                        break;
                    }
                }

                if (columnIndex < 0)
                {
                    errorInfo = String.Format("The file '{0}' does not contain the required column '{1}'.", value.FullName, expectedColumnName);
                    SessionManagerLogging.WriteErrorLogEntry(typeof(ExtensionMethods), errorInfo, "LoadFromCsvFile");
                    return false;
                }

                // Process all lines after the header line.
                for (int line = 1; line < lines.Length; line++)
                {
                    // A failure on a single line is logged and the rest of the lines are still
                    // read.
                    try
                    {
                        string currentLine = lines[line];
                        if (string.IsNullOrWhiteSpace(currentLine))
                        {
                            continue;
                        }

                        // The lines are split on the plain delimiter with no quote handling, so a
                        // quoted field that contains the delimiter shifts the columns.
                        string[] columns = currentLine.Split(new[] { delimiter }, StringSplitOptions.None);
                        if (columns.Length <= columnIndex)
                        {
                            SessionManagerLogging.WriteErrorLogEntry(typeof(ExtensionMethods), string.Format("Line {0} does not have a column with index {1} and will be ignored.", line, columnIndex), "LoadFromCsvFile");
                            continue;
                        }

                        string id = columns[columnIndex].Trim();
                        if (string.IsNullOrWhiteSpace(id))
                        {
                            SessionManagerLogging.WriteInfoLogEntry(typeof(ExtensionMethods), string.Format("Line {0} does not contain a Ticket ID and will be ignored.", line), "LoadFromCsvFile");
                            continue;
                        }

                        // The duplicate check is case-sensitive and keeps the first occurrence.
                        if (identifiers.Contains(id))
                        {
                            SessionManagerLogging.WriteInfoLogEntry(typeof(ExtensionMethods), "Ticket Id '" + id + "' was already read and will be ignored.", "LoadFromCsvFile");
                            continue;
                        }

                        identifiers.Add(id);
                    }
                    catch (Exception ex)
                    {
                        SessionManagerLogging.WriteExceptionLogEntry(typeof(ExtensionMethods), true, ex, "LoadFromCsvFile");
                    }
                }

                SessionManagerLogging.WriteInfoLogEntry(typeof(ReportAccess), "End.", "LoadFromCsvFile");
                return true;
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ExtensionMethods), true, ex, "LoadFromCsvFile");
                errorInfo = ex.Message;
                return false;
            }
        }
        #endregion
    }
}
