/*
 * Base for installation-set support items: it stores the support manager passed by derived classes
 * and supplies shared formatting helpers. The helpers cover null-tolerant XML attributes, space
 * indentation, version and version-range text, and both a text and an XML rendering of an app
 * extension with its applications. Both renderings take the range text from GetDisplayVersions, so
 * an application's Versions attribute and its display text show the same string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using torneTec.SessionManager.Interfaces;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Properties;

using XAttribute = System.Xml.Linq.XAttribute;
using XElement = System.Xml.Linq.XElement;

#nullable enable

namespace torneTec.SupportManager.InformationProvider.InstallationSettings
{
    /// <summary>
    /// This base class provides access to the support manager.
    /// </summary>
    internal abstract class InstallationSetsBaseInformation : BaseSupportInformation
    {
        /// <summary>
        /// The support manager.
        /// </summary>
        protected SupportManager SupportManager { get; }

        /// <summary>
        /// Null counts as empty, so callers can test optional collections without a separate null
        /// check.
        /// </summary>
        protected static bool HasElements<T>(IEnumerable<T> enumerable)
        {
            return enumerable != null && enumerable.Any();
        }

        /// <summary>
        /// XAttribute rejects a null value with ArgumentNullException, so null is replaced by an
        /// empty string and the attribute is still written.
        /// </summary>
        protected static XAttribute Attribute(string name, object? value)
        {
            if (value is null)
            {
                value = string.Empty;
            }
            return new XAttribute(name, value);
        }

        /// <summary>
        /// Appends level spaces; a level of zero or below appends nothing.
        /// </summary>
        protected static void InsertIndent(StringBuilder output, int level)
        {
            for (int i = 0; i < level; i++)
            {
                output.Append(' ');
            }
        }

        protected static string GetVersionDisplayRepresentation(int major, int minor, int maint, int build)
        {
            string result = string.Empty;
            if (major >= 0)
            {
                result = String.Format("[{0}.{1}.{2}.{3}]", major, minor, maint, build);
            }

            return result;
        }

        private static string GetDisplayVersion(Version? version)
        {
            string result = "?";
            if (version != null)
            {
                result = version.ToString();
            }
            if (result.EndsWith(".0.0"))
            {
                result = result.Remove(result.Length - 4, 4);
            }
            else if (result.EndsWith(".0"))
            {
                result = result.Remove(result.Length - 2, 2);
            }

            return result;
        }

        private static string GetDisplayVersions(IEnumerable<IVersionRange>? versions)
        {
            var count = 0;

            var versionString = new StringBuilder();
            if (versions != null)
            {
                foreach (var range in versions)
                {
                    if (count > 0)
                    {
                        versionString.Append(", ");
                    }

                    if (range.IsExclusion)
                    {
                        versionString.Append("not ");
                    }

                    if (range.IsAllRange)
                    {
                        versionString.Append("any");
                    }
                    else if (range.IsDotRange)
                    {
                        versionString.Append(InstallationSetsBaseInformation.GetDisplayVersion(range.DotRange));
                    }
                    else
                    {
                        if (range.IsLowerBoundaryUnlimited)
                        {
                            versionString.Append("<-");
                        }
                        else
                        {
                            versionString.Append(range.IsLowerLimitIncluded ? '[' : '(');
                            versionString.Append(InstallationSetsBaseInformation.GetDisplayVersion(range.LowerLimit));
                        }

                        versionString.Append(" ... ");

                        if (range.IsUpperBoundaryUnlimited)
                        {

                            versionString.Append("->");
                        }
                        else
                        {
                            versionString.Append(InstallationSetsBaseInformation.GetDisplayVersion(range.UpperLimit));
                            versionString.Append(range.IsUpperLimitIncluded ? ']' : ')');
                        }
                    }

                    // count drives both the separator written before every range after the first
                    // and the "-" fallback.
                    count += 1;
                }
            }
            if (count == 0)
            {
                versionString.Append('-');
            }
            return versionString.ToString();
        }

        protected static void FormatDisplayRepresentation(
            IAppExtension extension,
            StringBuilder output,
            int indent = 0)
        {
            var extensionInfo = new Template(Resources.AppExtensionInfoTemplate);
            extensionInfo.ExpandProperties(extension);
            // The installation set's name and GUID are filled in separately from the extension's
            // own properties; extension.InstallationSet must be non-null or this throws.
            extensionInfo.Expand("InstallationSetDisplayName", extension.InstallationSet.DisplayName);
            extensionInfo.Expand("InstallationSetGUID", extension.InstallationSet.GUID);
            extensionInfo.Indent(indent);
            output.Append(extensionInfo);

            var hasApplications = false;
            var applications = extension.Applications;
            if (applications != null)
            {
                foreach (var application in applications)
                {
                    hasApplications = true;
                    var infoText = new Template(Resources.AppExtensionApplicationInfoTemplate);
                    infoText.ExpandProperties(application);
                    infoText.Expand("VersionsInfo", InstallationSetsBaseInformation.GetDisplayVersions(application.Versions));
                    // Each application block sits four spaces deeper than the extension block,
                    // with its version ranges rendered by GetDisplayVersions.
                    infoText.Indent(indent + 4);

                    output.Append(infoText);
                }
            }
            // Without applications, a line of indent plus eight spaces followed by a line break is
            // written in place of the application blocks.
            if (!hasApplications)
            {
                output.Append(new string(' ', indent + 8));
                output.Append('\n');
            }
        }

        protected static XElement GetAppExtensionElement(IAppExtension extension)
        {
            var element = new XElement("AppExtension",
                Attribute("UniqueName", extension.UniqueName),
                Attribute("Version", extension.Version),
                Attribute("DisplayName", extension.DisplayName),
                Attribute("Description", extension.Description),
                Attribute("RootPath", extension.RootPath),
                Attribute("RelConfigPath", extension.RelConfigPath),
                Attribute("InstallationSet", extension.InstallationSet.DisplayName),
                Attribute("InstallationSetGUID", extension.InstallationSet.GUID)
                );

            // The Applications element is added only when there is at least one application, so an
            // extension without any has no such child.
            if (HasElements(extension.Applications))
            {
                var applicationsElement = new XElement("Applications");
                foreach (var application in extension.Applications)
                {
                    var appElement = new XElement("Application",
                        Attribute("UniqueName", application.UniqueName),
                        Attribute("DisplayName", application.DisplayName),
                        Attribute("Description", application.Description),
                        Attribute("Versions", GetDisplayVersions(application.Versions))
                    );
                    applicationsElement.Add(appElement);
                }
                element.Add(applicationsElement);
            }

            return element;
        }

        /// <summary>
        /// Derived constructors must supply the support manager; it is stored once and exposed
        /// read-only.
        /// </summary>
        protected InstallationSetsBaseInformation(SupportManager supportManager) : base()
        {
            this.SupportManager = supportManager;
        }

    }
}
