using torneTec.InstallationManager.Core.Utils;
using torneTec.SessionManager.Configuration;
using Prism.Commands;
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Input;
using IApplication = torneTec.SessionManager.Configuration.IApplication;
using IVersionable = torneTec.SessionManager.Configuration.IVersionable;
using SessionManagerLogging = torneTec.SessionManager.SessionManagerLogging;

namespace torneTec.InstallationManager.Core.ViewModels.Configuration
{
    /// <summary>
    /// This class serves as a view model for an <see cref="Extension"/>.
    /// </summary>
    public class AvailableUpdateViewModel
    {
        #region --- fields ---
        /// <summary>
        /// The <see cref="Extension"/> that is wrapped by this instance.
        /// </summary>
        private readonly Extension wrappedItem;

        /// <summary>
        /// The target installation.
        /// </summary>
        private readonly InstallationConfigurationViewModel targetInstallation;

        /// <summary>
        /// The severity level of the security update
        /// </summary>
        private int securityLevel;
        #endregion

        #region --- constructors ---
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="wrappedItem"></param>
        /// <param name="installationConfigurationViewModel"></param>
        internal AvailableUpdateViewModel(Extension wrappedItem, InstallationConfigurationViewModel installationConfigurationViewModel)
        {
            this.wrappedItem = wrappedItem;
            this.targetInstallation = installationConfigurationViewModel;
            this.NavigateToCommand = new DelegateCommand<string>(this.NavigateToUrl);
            this.NavigateToFileCommand = new DelegateCommand<string>(this.OpenFileLocation);
            // The security level is parsed only here and never refreshed. The owning installation
            // reads SecurityLevel right after construction to find its maximum, so this call must
            // stay in the constructor, after wrappedItem is assigned.
            this.DetermineSecurityInfo();
        }
        #endregion

        #region --- public properties ---
        /// <summary>
        /// Gets the <see cref="ICommand"/> that navigates to a given url.
        /// </summary>
        public ICommand NavigateToCommand { get; }

        /// <summary>
        /// Gets the <see cref="ICommand"/> that navigates to a given file path.
        /// </summary>
        public ICommand NavigateToFileCommand { get; }

        /// <summary>
        /// Gets the <see cref="DisplayName"/> for this <see cref="Extension"/>.
        /// </summary>
        public string DisplayName => this.wrappedItem.DisplayName;

        /// <summary>
        /// Gets the <see cref="Description"/> for this <see cref="Extension"/>.
        /// </summary>
        public string Description
        {
            get
            {
                // Returns empty when the description is not flagged as specified, even if a value
                // is present.
                if (this.wrappedItem.DescriptionSpecified)
                {
                    return this.wrappedItem.Description;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the present of the "Description" property for this <see cref="Extension"/>.
        /// </summary>
        public bool DescriptionAvailable => !string.IsNullOrEmpty(this.wrappedItem.Description);

        /// <summary>
        /// Gets the <see cref="PublishDate"/> for this <see cref="Extension"/>.
        /// </summary>
        public string PublishDate => this.wrappedItem.PublishDate.ToShortDateString();

        /// <summary>
        /// Gets the <see cref="FileName"/> for this <see cref="Extension"/>.
        /// </summary>
        public string FileName => this.wrappedItem.FileName;

        /// <summary>
        /// Gets the <see cref="DownloadUrl"/> for this <see cref="Extension"/>.
        /// </summary>
        public string DownloadUrl => this.wrappedItem.DownloadURL;

        /// <summary>
        /// Gets the <see cref="FilePath"/> for this <see cref="Extension"/>.
        /// </summary>
        public string FilePath
        {
            get
            {
                if (this.wrappedItem.FilePathSpecified)
                {
                    return this.wrappedItem.FilePath;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the value indicating whether a FilePath is available by this <see cref="Extension"/>.
        /// </summary>
        public bool FilePathDefined => this.wrappedItem.FilePathSpecified;

        /// <summary>
        /// Gets the <see cref="AffectedProducts"/> for this <see cref="Extension"/>.
        /// </summary>
        public string AffectedProducts
        {
            get
            {
                var sb = new StringBuilder();
                if (this.wrappedItem.TargetInstallation.ItemSpecified)
                {
                    foreach (Product product in this.wrappedItem.TargetInstallation.Item.Product)
                    {
                        // Products that the target installation cannot resolve by unique name are
                        // skipped. AffectedProductsDefined counts every listed product, so it can
                        // be true while this string is empty.
                        var p = this.targetInstallation.FindProduct(product.UniqueName);
                        if (p != null)
                        {
                            sb.AppendLine($"{p.DisplayName}");
                        }
                    }
                }

                // AppendLine ends each entry with a line break, and the trim removes the trailing
                // one. For example, products A and B give "A", a line break, then "B", with no
                // break at the end.
                return sb.ToString().Trim('\n', '\r');
            }
        }

        /// <summary>
        /// Gets the value indicating whether a AffectedProducts is available by this <see cref="Extension"/>.
        /// </summary>
        public bool AffectedProductsDefined => this.wrappedItem.TargetInstallation.ItemSpecified && this.wrappedItem.TargetInstallation.Item.Product.Any();

        /// <summary>
        /// Gets the <see cref="Readme"/> for this <see cref="Extension"/>.
        /// </summary>
        public string Readme
        {
            get
            {
                if (this.wrappedItem.ReadmeSpecified)
                {
                    return this.wrappedItem.Readme;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the <see cref="LegalInformation"/> for this <see cref="Extension"/>.
        /// </summary>
        public string LegalInformation
        {
            get
            {
                if (this.wrappedItem.LegalInformationSpecified)
                {
                    return this.wrappedItem.LegalInformation;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the <see cref="InformationPage"/> for this <see cref="Extension"/>.
        /// </summary>
        public string InformationPage
        {
            get
            {
                if (this.wrappedItem.InformationPageURLSpecified)
                {
                    return this.wrappedItem.InformationPageURL;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the <see cref="Version"/> for this <see cref="Extension"/>.
        /// </summary>
        public string Version
        {
            get
            {
                return torneTec.SessionManager.Configuration.ExtensionMethods.CreateVersion(this.wrappedItem.MajorVersion, this.wrappedItem.MinorVersion, this.wrappedItem.MaintenanceVersion, this.wrappedItem.BuildVersion).ToString();
            }
        }

        /// <summary>
        /// Gets the <see cref="Type"/> for this <see cref="Extension"/>.
        /// </summary>
        public string Type => this.wrappedItem.Kind.ToString();

        /// <summary>
        /// Gets the value defining whether such an extension requires SMS for download.
        /// </summary>
        public bool SmsRequired => this.wrappedItem.SMSRequired;

        /// <summary>
        /// Gets a string notifying whether SMS is required for downloading an extension.
        /// </summary>
        public string DownloadCondition
        {
            get
            {
                if (!this.SmsRequired)
                {
                    return string.Empty;
                }

                return "SMS required";
            }
        }

        /// <summary>
        /// Gets the security level of the update
        /// </summary>
        public int SecurityLevel => this.securityLevel;

        /// <summary>
        /// Gets the description of the SecurityLevel
        /// </summary>
        public string SecurityLevelDescription
        {
            get
            {
                // Retrieve the description of SecurityLevels that are higher than 0.
                if (this.HasSecurityUpdateLevel1)
                {
                    return "The patch contains security-relevant changes.\r\nIt is recommended to apply this patch to the system.";
                }
                else if (this.HasSecurityUpdateLevel2)
                {
                    return "The patch contains critical security-relevant changes.\r\nIt is strongly recommended to apply this patch to the system.";
                }
                else if (this.HasSecurityUpdateLevel3)
                {
                    return "The patch contains security-relevant changes.\r\nWe strongly recommend applying the patch after consulting the relevant specialist department.";
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Gets visibility of the security hint tooltip
        /// </summary>
        public System.Windows.Visibility SecurityInfoVisibility
        {
            get
            {
                if (this.SecurityLevel > 0)
                {
                    return System.Windows.Visibility.Visible;
                }
                else
                {
                    return System.Windows.Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Gets the security level info that should be displayed in the UI
        /// </summary>
        public string SecurityInfo
        {
            get
            {
                if (this.securityLevel == 0)
                {
                    return string.Empty;
                }
                else
                {
                    return $"Level {this.securityLevel}";
                }
            }
        }

        /// <summary>
        /// Gets value that indicates, if this update is a level 1 security update
        /// </summary>
        public bool HasSecurityUpdateLevel1 => this.SecurityLevel == 1;

        /// <summary>
        /// Gets value that indicates, if this update is a level 2 security update
        /// </summary>
        public bool HasSecurityUpdateLevel2 => this.SecurityLevel == 2;

        /// <summary>
        /// Gets value that indicates, if this update is a level 3 security update
        /// </summary>
        public bool HasSecurityUpdateLevel3 => this.SecurityLevel == 3;
        #endregion

        #region --- private/internal methods ---
        /// <summary>
        /// Checks this update for a security level and sets the respective field
        /// </summary>
        private void DetermineSecurityInfo()
        {
            try
            {
                // Exactly one digit must sit between the label and the closing bracket, so
                // "[Security-Level 12]" does not match and the level stays 0. Only the first
                // occurrence in the description counts.
                string pattern = @"\[Security-Level (\d)\]";
                // This reads the raw description, not the Specified-guarded property. A null
                // description makes Regex.Match throw; the catch logs it and the level stays 0.
                var m = Regex.Match(this.wrappedItem.Description, pattern);
                if (m.Success)
                {
                    // The return value can be ignored because a failed parse sets the out field to
                    // 0, meaning no security level. \d also matches non-ASCII digits, which
                    // int.TryParse rejects, so those give 0 as well.
                    int.TryParse(m.Groups[1].Value, out this.securityLevel);
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.DetermineSecurityInfo));
            }
        }

        /// <summary>
        /// Navigate to the specified url in default browser
        /// </summary>
        /// <param name="targetUrl"> The url to navigate to</param>
        private void NavigateToUrl(string targetUrl)
        {
            try
            {
                // Uri throws on relative, malformed or null input, so such strings end in the
                // message box below and no process is started.
                var url = new Uri(targetUrl);
                // UseShellExecute defaults to false on .NET 8. Without it the URL would be taken
                // as an executable name and Process.Start would throw.
                Process.Start(new ProcessStartInfo(url.AbsoluteUri) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.NavigateToUrl));
                UserInteraction.ShowMessageBox($"Navigating to '{targetUrl}' failed. The following error occurred: '{ex}'.");
            }
        }

        /// <summary>
        /// Open the specified file location in the windows explorer
        /// </summary>
        /// <param name="filePath"> The path of the file</param>
        private void OpenFileLocation(string filePath)
        {
            try
            {
                var psi = new ProcessStartInfo()
                {
                    UseShellExecute = true,
                    FileName = @"explorer.exe"
                };
                // "/select," makes Explorer open the containing folder with the file highlighted.
                // The quotes keep a path with spaces as one argument.
                var args = string.Format("/e, /select, \"{0}\"", filePath);
                psi.Arguments = args;
                Process.Start(psi);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.OpenFileLocation));
                UserInteraction.ShowMessageBox($"Opening Windows Explorer for file '{filePath}' failed. The following error occurred: '{ex}'.");
            }
        }
        #endregion
    }

    /// <summary>
    /// Provides several methods that can be applied to elements of type <see cref="Extension"/>.
    /// </summary>
    internal static class ExtensionMethods
    {
        /// <summary>
        /// Gets a string that consists of the <see cref="MatlabConfigurationInfo.Version"/> and <see cref="MatlabConfigurationInfo.Release"/>.
        /// </summary>
        internal static string ToDisplayVersion(this MatlabConfigurationInfo value)
        {
            // Example: Version "1.2" and Release "X" give "1.2 (X)". The owner uses this string as
            // the key for its distinct, sorted list of available integrations.
            return value.Version + " (" + value.Release + ")";
        }
        /// <summary>
        /// Finds the product which is defined by the given <see cref="IApplication.UniqueName"/>.
        /// </summary>
        internal static ProductViewModel FindProduct(this InstallationConfigurationViewModel value, string uniqueName)
        {
            // Linear search comparing unique names with case-sensitive ordinal string equality.
            // The first match wins, and null means not found, which callers must check.
            foreach(ProductViewModel configuredProduct in value.Products)
            {
                if (configuredProduct.WrappedItem.UniqueName == uniqueName)
                {
                    return configuredProduct;
                }
            }

            return null;
        }
    }
}
