namespace torneTec.SetupGen.DeploymentToolSet.Core.Utility.IO
{
    using torneTec.SetupGen.DeploymentToolSet.Core.Data;
    using Global = torneTec.SetupGen.DeploymentToolSet.Core.Global;
    using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
    using torneTec.SetupGen.DeploymentToolSet.Core.Properties;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    /// <summary>
    /// Singleton instance to handle display of configuration to the console.
    /// </summary>
    public class DisplayHandler : IDisplayHandler
    {
        /// <summary>
        /// Gets or sets the instance of <see cref="IMessageLogger"/>
        /// </summary>
        public IMessageLogger Logger { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DisplayHandler"/> class.
        /// </summary>
        /// <param name="logger">The instance of <see cref="IMessageLogger"/></param>
        public DisplayHandler(IMessageLogger logger)
        {
            Logger = logger;
        }

        /// <summary>
        /// Show the list of patches from the list of <see cref="Patch"/>
        /// </summary>
        /// <param name="listOfPatches">List of patches which to be installed</param>
        public void DisplayPatches(List<Patch> listOfPatches)
        {
            Logger.LogInfo(Resources.LineBreak);
            Logger.LogInfo(Resources.ListOfAllAvailablePatches);
            foreach (Patch patch in listOfPatches)
            {
                // A patch with no main product code gets the missing-code note appended to its
                // row.
                Logger.LogInfo($"{patch.Name}\t\t{patch.Version}{(patch.IsInstalled ? "\tInstalled\t" : "\tNot Installed\t")}{(string.IsNullOrEmpty(patch.MainProductCode) ? Resources.ProductCodeMissing : string.Empty)}");
            }

            Logger.LogInfo(Resources.LineBreak);
        }

        /// <summary>
        /// Display the details of DVDs and its setup details
        /// </summary>
        /// <param name="listOfSetups">List of instance of <see cref="DvdInfo"/></param>
        public void DisplayListOfDvds(List<DvdInfo> listOfSetups)
        {
            Logger.LogInfo("\tDVD ID" + "\tExecution Time");

            foreach (DvdInfo dvdInfo in listOfSetups)
            {
                Logger.LogInfo("\t" + dvdInfo.Id + "\t" + dvdInfo.ExecutionTime);
            }
        }

        /// <summary>
        /// Diplay the setup details the DvdInfo
        /// </summary>
        /// <param name="listOfDvDs">The list of instance <see cref="DvdInfo"/></param>
        public void DisplaySetupInfo(List<DvdInfo> listOfDvDs)
        {
            foreach (DvdInfo setup in listOfDvDs)
            {
                Logger.LogInfo(Resources.EmptyLine);
                Logger.LogInfo(string.Format(Resources.SetupInfo, setup.Id));
                // The setup path is the root, folder name and setup executable combined; a null
                // root prints an empty path.
                Logger.LogInfo(string.Format(Resources.SetupPath, setup.RootPath == null ? string.Empty : Path.Combine(setup.RootPath, setup.FolderName, Global.SetupCmdExe)));
                // Any() throws on a null ProductSets, so the null guard on the next line is only
                // reached when ProductSets is set.
                Logger.LogInfo(string.Format(Resources.InstallInfo, setup.ProductSets.Any(p => p.IsInstalled)));
                Logger.LogInfo(string.Format(Resources.ProductSetInfo, string.Join(",", setup.ProductSets?.Where(p => p.IsInstalled).Select(p => p.Name) ?? Array.Empty<string>())));
                Logger.LogInfo(Resources.LineBreak);
            }
        }

        /// <summary>
        /// Diplay the message, informing user to download patch manually
        /// </summary>
        /// <param name="patch">The instance of <see cref="Patch"/></param>
        public void DisplayPatchInfoMessage(Patch patch)
        {
            string message = string.Format(Resources.VisitForPatchInfo, patch.InformationUrl, patch.Name);
            // A blank or whitespace-only information URL is replaced by the fixed patches page, so
            // the message always carries a link.
            if (string.IsNullOrWhiteSpace(patch.InformationUrl))
            {
                message = string.Format(Resources.VisitForPatchInfo, @"https://www.vendor.example/go/patches", patch.Name);
            }

            Logger.LogInfo(Resources.EmptyLine);
            Logger.LogWarning(string.Format(Resources.PatchNotDownloaded, patch.Name));
            Logger.LogInfo(message);
            Logger.LogInfo(Resources.LineBreak);
        }

        /// <summary>
        /// Diplay the summary of setups to be executed and its corresponding actions which will be performed.
        /// </summary>
        /// <param name="listOfSetups">The list of <see cref="DvdInfo"/></param>
        public void DisplaySummarySetups(List<DvdInfo> listOfSetups)
        {
            Logger.LogInfo(Resources.EmptyLine);
            foreach (DvdInfo item in listOfSetups)
            {
                // Only product sets marked as installed produce a setup action line.
                foreach (var productSet in item.ProductSets.Where(p => p.IsInstalled))
                {
                    Logger.LogInfo(string.Format(Resources.SetupAction, item.Id, productSet.Name));
                }
            }
        }

        /// <summary>
        /// Display the summary about patch details which user opted for patching
        /// </summary>
        /// <param name="listPatches">The list of <see cref="Patch"/></param>
        public void DisplaySummaryPatches(IEnumerable<Patch> listPatches)
        {
            Logger.LogInfo(Resources.EmptyLine);
            foreach (var patch in listPatches)
            {
                Logger.LogInfo(string.Format(Resources.PatchInfo, patch.Name, patch.Version, patch.Product));
            }
        }

        /// <summary>
        /// Display the summary about of pre-actions to be performed.
        /// </summary>
        /// <param name="preInstallActions">List of <see cref="InstallAction"/> as external programs</param>
        public void DisplaySummaryPreInstallActions(IEnumerable<InstallAction> preInstallActions)
        {
            foreach (var action in preInstallActions)
            {
                Logger.LogInfo(string.Format(Resources.PreInstallAction, action.Executable));
            }
        }

        /// <summary>
        /// Display the summary about post-actions to be performed.
        /// </summary>
        /// <param name="postInstallActions">List of <see cref="InstallAction"/> as external programs</param>
        public void DisplaySummaryPostInstallActions(IEnumerable<InstallAction> postInstallActions)
        {
            Logger.LogInfo(Resources.EmptyLine);
            foreach (var action in postInstallActions)
            {
                Logger.LogInfo(string.Format(Resources.PostInstallAction, action.Executable));
            }
        }

        /// <summary>
        /// Display the summary about license servers
        /// </summary>
        /// <param name="licenseServers">List of License server <see cref="string"/></param>
        public void DisplaySummaryLicenseServers(IList<string> licenseServers)
        {
            Logger.LogInfo(Resources.EmptyLine);
            Logger.LogInfo(Resources.ServerConfigureInfo);
            foreach (var licenseServer in licenseServers)
            {
                Logger.LogInfo(string.Format(Resources.LicenseServer, licenseServer));
            }
        }

        /// <summary>
        /// Display the summary about selected Matlab installation
        /// </summary>
        /// <param name="matlabIntegrations">List of the list of <see cref="MatlabIntegration"/></param>
        public void DisplaySummaryMatlab(IEnumerable<MatlabIntegration> matlabIntegrations)
        {
            // Count() enumerates the sequence once here and the loop enumerates it again.
            if (matlabIntegrations == null || matlabIntegrations.Count() <= 0)
            {
                return;
            }

            foreach (var matlabIntegration in matlabIntegrations)
            {
                // Integrated entries are reported as an integration action; all others as a
                // removal preview.
                if (matlabIntegration.IsIntegrated)
                {
                    Logger.LogInfo(string.Format(Resources.IntegrationAction, matlabIntegration.MatlabName, matlabIntegration.Installation));
                }
                else
                {
                    Logger.LogInfo(string.Format(Resources.RemoveMatlabPreview, matlabIntegration.MatlabName, matlabIntegration.Installation));
                }
            }
        }

        /// <summary>
        /// Displaying the showstopper warnings while duplicate entry found for setup and patch configurations.
        /// </summary>
        /// <param name="globalConfiguration">The instance of <see cref="GlobalConfiguration"/></param>
        public void DisplayWarningsForDuplicateEntries(GlobalConfiguration globalConfiguration)
        {
            // Setups count as duplicates when they share an Id; each repeated Id is reported once,
            // e.g. Ids 3,5,3 warn for "3" only.
            var duplicates = globalConfiguration.ListOfMainSetups.GroupBy(d => d.Id).Where(g => g.Count() > 1).Select(d => d.Key).ToList();
            if (duplicates.Any())
            {
                Logger.LogWarning(string.Format(Resources.DuplicateEntries, string.Join(",", duplicates), nameof(GlobalConfiguration.ListOfMainSetups)));
            }

            // Patches are keyed on Name and Version together, so the same patch in two versions is
            // not a duplicate; the anonymous key prints in its "{ Name = ..., Version = ... }"
            // form.
            var duplicatesInPatch = globalConfiguration.ListOfPatches.GroupBy(p => new { p.Name, p.Version }).Where(g => g.Count() > 1).Select(d => d.Key).ToList();
            if (duplicatesInPatch.Any())
            {
                Logger.LogWarning(string.Format(Resources.DuplicateEntries, string.Join(",", duplicatesInPatch), nameof(GlobalConfiguration.ListOfPatches)));
            }

            // Installations are keyed on Name alone.
            var duplicatesInInstallation = globalConfiguration.InstallationsConfiguration.GroupBy(p => p.Name).Where(g => g.Count() > 1).Select(d => d.Key).ToList();
            if (duplicatesInInstallation.Any())
            {
                Logger.LogWarning(string.Format(Resources.DuplicateEntries, string.Join(",", duplicatesInInstallation), nameof(GlobalConfiguration.InstallationsConfiguration)));
            }

            // Matlab duplicates are checked per product only, so the same integration under two
            // products is not reported; null products or null integration lists are skipped.
            foreach (DsProduct product in globalConfiguration.InstallationsConfiguration)
            {
                // Matlab entries are keyed on name, release and version together.
                var duplicatesInMatlab = product?.MatlabIntegrations?.GroupBy(m => new { m.MatlabName, m.MatlabRelease, m.MatlabVersion }).Where(g => g.Count() > 1).Select(d => d.Key).ToList();
                if (duplicatesInMatlab?.Count > 0)
                {
                    Logger.LogWarning(string.Format(Resources.DuplicateEntries, string.Join(",", duplicatesInMatlab), nameof(DsProduct.MatlabIntegrations)));
                }
            }
        }
    }
}
