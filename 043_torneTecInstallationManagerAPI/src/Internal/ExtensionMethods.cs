namespace torneTec.InstallationManager.API.Internal
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using torneTec.Common.Matlab;
    using torneTec.SessionManager;
    using torneTec.SessionManager.Interfaces;
    using torneTec.SessionManager.Interfaces.Enums;
    using torneTec.SessionManager.Interfaces.Services;
    using torneTec.SessionManager.Licensing;
    using torneTec.SessionManager.Services;
    using ApiReportContent = torneTec.InstallationManager.API.Internal.ReportContent;
    using ApiInstallationType = torneTec.InstallationManager.API.Internal.InstallationType;
    using InstallationSetKind = torneTec.SessionManager.Interfaces.Enums.InstallationSetKind;
    using PreconditionRequest = torneTec.SessionManager.PreconditionRequest;
    using RestrictionItem = torneTec.SessionManager.RestrictionItem;

    /// <summary>
    /// Some extension methods.
    /// </summary>
    internal static class ExtensionMethods
    {
        /// <summary>
        /// Returns the MaintenanceExtensionKind representation for a specific ExtensionKind value.
        /// </summary>
        /// <param name="value">The ExtensionKind value to translate.</param>
        /// <returns>The corresponding MaintenanceExtensionKind value.</returns>
        internal static MaintenanceExtensionKind ToMaintenanceExtensionKind(this SessionManager.Configuration.ExtensionKind value)
        {
            // Only these four kinds map across. Anything else is logged and returns Undefined
            // instead of throwing, so callers must handle Undefined.
            if (value == SessionManager.Configuration.ExtensionKind.Hotfix)
            {
                return MaintenanceExtensionKind.Hotfix;
            }
            else if (value == SessionManager.Configuration.ExtensionKind.Patch)
            {
                return MaintenanceExtensionKind.Patch;
            }
            else if (value == SessionManager.Configuration.ExtensionKind.ServicePack)
            {
                return MaintenanceExtensionKind.ServicePack;
            }
            else if (value == SessionManager.Configuration.ExtensionKind.AddOn)
            {
                return MaintenanceExtensionKind.AddOn;
            }
            else
            {
                SessionManagerLogging.WriteErrorLogEntry(string.Format("An error occurred at method {0} in class {1}: The value of the specified ExtensionKind parameter ('{2}') is unknown.", MethodInfo.GetCurrentMethod().Name, MethodInfo.GetCurrentMethod().ReflectedType, value));
                return MaintenanceExtensionKind.Undefined;
            }
        }

        /// <summary>
        /// Returns the corresponding API type for a specific IM enumeration value.
        /// </summary>
        /// <param name="value">The value to check.</param>
        /// <returns>The API type.</returns>
        internal static MatlabVersionSupport ToApiType(this SessionManager.Interfaces.Enums.MatlabVersionSupport value)
        {
            switch (value)
            {
                case SessionManager.Interfaces.Enums.MatlabVersionSupport.NotSupported:
                    return MatlabVersionSupport.NotSupported;

                case SessionManager.Interfaces.Enums.MatlabVersionSupport.NotOfficiallySupported:
                    return MatlabVersionSupport.NotOfficiallySupported;

                case SessionManager.Interfaces.Enums.MatlabVersionSupport.Supported:
                    return MatlabVersionSupport.Supported;

                // An unknown value is treated as the most restrictive case, NotSupported, and
                // logged instead of thrown.
                default:
                    SessionManagerLogging.WriteErrorLogEntry($"An error occurred at method {MethodInfo.GetCurrentMethod().Name} in class {MethodInfo.GetCurrentMethod().ReflectedType?.FullName}: Unknown enum value '{value}'. Method will return 'NotSupported'.");
                    return MatlabVersionSupport.NotSupported;
            }
        }

        /// <summary>
        /// Convenience method to determine whether a list contains an item with the specified root path.
        /// </summary>
        /// <param name="value">The extended list.</param>
        /// <param name="rootPath">The root path to compare and search for.</param>
        /// <returns>True is the list contains an item with the specified root path; otherwise false.</returns>
        internal static bool Contains(this List<Installation> value, string rootPath)
        {
            // This uses the path-aware Find below rather than List.Contains, so it matches by
            // PathEquals and not by reference or Installation.Equals.
            return value.Find(rootPath) != null;
        }

        /// <summary>
        /// Convenience method to find a list item with having a specific root path.
        /// </summary>
        /// <param name="value">The list to search for items.</param>
        /// <param name="rootPath">The root path to search for.</param>
        /// <returns>The list item with having the specified root path; null otherwise.</returns>
        internal static Installation Find(this List<Installation> value, string rootPath)
        {
            foreach (var item in value)
            {
                // Comparison uses PathEquals, not plain string equality. The first match wins, so
                // if two items have equal paths the later ones are never returned.
                if (item.RootPath.PathEquals(rootPath))
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Convenience method to determine whether a list contains an item with the specified root path.
        /// </summary>
        /// <param name="value">The extended list.</param>
        /// <param name="rootPath">The root path to compare and search for.</param>
        /// <returns>True is the list contains an item with the specified root path; otherwise false.</returns>
        internal static bool Contains(this List<Matlab> value, string rootPath)
        {
            return value.Find(rootPath) != null;
        }

        /// <summary>
        /// Convenience method to find a list item with having a specific root path.
        /// </summary>
        /// <param name="value">The list to search for items.</param>
        /// <param name="rootPath">The root path to search for.</param>
        /// <returns>The list item with having the specified root path; null otherwise.</returns>
        internal static Matlab Find(this List<Matlab> value, string rootPath)
        {
            foreach (var item in value)
            {
                if (item.RootPath.PathEquals(rootPath))
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Convenience method to determine whether a list contains an different items with the specified root paths for the installation and the matlab installation..
        /// </summary>
        /// <param name="value">The extended list.</param>
        /// <param name="rootPath">The root path to compare and search for.</param>
        /// <param name="matlabRootPath">The MATLAB root path to compare and search for.</param>
        /// <returns>True is the list contains an installation and MATLAB items with the specified root paths; otherwise false.</returns>
        internal static bool Contains(this List<MatlabIntegration> value, string rootPath, string matlabRootPath)
        {
            return value.Find(rootPath, matlabRootPath) != null;
        }

        /// <summary>
        /// Convenience method to find list item with having specific root paths for installation and matlab.
        /// </summary>
        /// <param name="value">The list to search for items.</param>
        /// <param name="rootPath">The root path to search for.</param>
        /// <param name="matlabRootPath">The MATLAB root path to search for.</param>
        /// <returns>The list item with having the specified root paths; null otherwise.</returns>
        internal static MatlabIntegration Find(this List<MatlabIntegration> value, string rootPath, string matlabRootPath)
        {
            foreach (var item in value)
            {
                // Both paths must match on the same item; an item that matches only one of them is
                // skipped.
                if (item.Installation.RootPath.PathEquals(rootPath) && item.Matlab.RootPath.PathEquals(matlabRootPath))
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Translates the enumeration style <see cref="ApiReportContent"/> to a SessionManager DLL equivalent.
        /// </summary>
        /// <param name="value">The value to translate.</param>
        /// <returns>The corresponding SessionManager DLL type as a result of the translation.</returns>
        internal static SessionManager.Interfaces.Enums.ReportContent ToSessionManagerType(this ApiReportContent value)
        {
            switch (value)
            {
                case ApiReportContent.Basic:
                    return SessionManager.Interfaces.Enums.ReportContent.Basic;

                case ApiReportContent.Extended:
                    return SessionManager.Interfaces.Enums.ReportContent.Extended;

                case ApiReportContent.All:
                    return SessionManager.Interfaces.Enums.ReportContent.All;

                // Unlike the other mappings, an unmapped report content throws instead of falling
                // back to a default.
                default:
                    throw new ArgumentOutOfRangeException(nameof(value), value, null);
            }
        }

        /// <summary>
        /// Gets the wrapped items for a list of API containers.
        /// </summary>
        /// <param name="value">The sequence to wrap.</param>
        /// <returns>The wrapped object.</returns>
        internal static List<SessionManager.Licensing.CmContainer> WrappedItems(this IEnumerable<CmContainer> value)
        {
            List<SessionManager.Licensing.CmContainer> returnValue = new List<SessionManager.Licensing.CmContainer>();
            foreach (CmContainer item in value)
            {
                // The result has the same order and count as the input; a null element throws a
                // NullReferenceException.
                returnValue.Add(item.WrappedItem);
            }

            return returnValue;
        }

        /// <summary>
        /// Gets the ticket IDs for a list of API tickets.
        /// </summary>
        /// <param name="value">The sequence of tickets to fetch the IDs for.</param>
        /// <returns>The IDs of the sequence members.</returns>
        internal static List<string> GetTicketIds(this IEnumerable<Ticket> value)
        {
            List<string> returnValue = new List<string>();
            foreach (Ticket item in value)
            {
                // Null IDs are added as they are, so the result can contain nulls. It has one
                // entry per ticket, including duplicates.
                returnValue.Add(item.Id);
            }

            return returnValue;
        }

        /// <summary>
        /// Gets the license IDs for a list of API tickets.
        /// </summary>
        /// <param name="value">The sequence of tickets to fetch the license IDs for.</param>
        /// <returns>The IDs of the sequence members.</returns>
        internal static List<string> GetLicenseIds(this IEnumerable<Ticket> value)
        {
            List<string> returnValue = new List<string>();
            foreach (Ticket item in value)
            {
                returnValue.Add(item.LicenseId);
            }

            return returnValue;
        }

        /// <summary>
        /// Gets the license IDs for a list of API licenses.
        /// </summary>
        /// <param name="value">The sequence of licenses to fetch the IDs for.</param>
        /// <returns>The IDs of the sequence members.</returns>
        internal static List<string> GetLicenseIds(this IEnumerable<License> value)
        {
            List<string> returnValue = new List<string>();
            foreach (License item in value)
            {
                returnValue.Add(item.Id);
            }

            return returnValue;
        }

        /// <summary>
        /// Gets the borrow IDs for a list of API licenses.
        /// </summary>
        /// <param name="value">The sequence of licenses to fetch the borrow IDs for.</param>
        /// <returns>The IDs of the sequence members.</returns>
        internal static List<string> GetBorrowIds(this IEnumerable<License> value)
        {
            List<string> returnValue = new List<string>();
            foreach (License item in value)
            {
                returnValue.Add(item.BorrowId);
            }

            return returnValue;
        }

        /// <summary>
        /// Returns a string representation of a PreconditionRequest object.
        /// </summary>
        /// <param name="preconditionRequest">The object to get a string for.</param>
        /// <returns>A string representation of the object.</returns>
        internal static string GenerateExceptionMessage(this PreconditionRequest preconditionRequest)
        {
            StringBuilder sb = new StringBuilder();
            // Append rather than AppendLine puts this sentence and the next on the same line, with
            // no space between them.
            sb.Append("The requested operation is not possible.");
            sb.AppendLine("This may be due to the following existing functional restrictions.");

            // generate string for each restriction item
            foreach (RestrictionItem ri in preconditionRequest.Restrictions)
            {
                sb.AppendLine("Restriction: " + ri.Restriction);
                sb.AppendLine("Solution: " + ri.Solution);
                sb.AppendLine();
            }

            return sb.ToString();
        }

        /// <summary>
        /// Converts a string representation of an installation type to it's API enumeration representation.
        /// </summary>
        /// <param name="value">The string to convert to its API representation.</param>
        /// <returns>The API representation of the input argument.</returns>
        internal static ApiInstallationType ToInstallationType(this string value)
        {
            // Enum.Parse is case-sensitive here and throws ArgumentException for names not defined
            // in InstallationType, and ArgumentNullException for null.
            return (ApiInstallationType)Enum.Parse(typeof(ApiInstallationType), value);
        }

        /// <summary>
        /// Converts an installation set kind to an API installation type, if applicable.
        /// </summary>
        /// <param name="value">The installation type to convert.</param>
        /// <returns>The equivalent API installation type, if applicable.</returns>
        internal static ApiInstallationType ToInstallationType(this InstallationSetKind value)
        {
            // The conversion goes through the enum name, so the two enums must share member names;
            // a name missing from InstallationType throws ArgumentException.
            return (ApiInstallationType)Enum.Parse(typeof(ApiInstallationType), value.ToApiInstallationType().ToString());
        }
    }
}
