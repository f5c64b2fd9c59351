/*
 * Produces an XML license report for CodeMeter containers found over the LAN and locally.
 * CollectNow gathers container infos and wraps each one in a CmContainer. It keeps only the
 * license entries that are accessible and caches the report from ReportAccess. Both the text and
 * the XML views read that cache, so the first property read triggers collection.
 */
using System;
using System.Collections.Generic;
using torneTec.SessionManager;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SessionManager.Licensing;
using torneTec.SessionManager.Licensing.Report;
using torneTec.SupportManager.Properties;

namespace torneTec.SupportManager.InformationProvider.License
{
    /// <summary>
    /// Implementation of a available codemeter licenses collector.
    /// </summary>
    internal class AvailableLicenses : BaseSupportInformation, ICollectSupportInformation
    {
        #region Fields

        /// <summary>
        /// Cached report. Null means collection has not run yet or the last attempt threw, and
        /// IsCollected tests exactly this.
        /// </summary>
        private string xmlRepresentation;
        #endregion
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public AvailableLicenses()
        {
        }

        #endregion

        #region Properties

        /// <inheritdoc />
        public override SupportCategory Category => SupportCategory.License;

        /// <inheritdoc />
        public override string DisplayName => Resources.AvailableLicensesCaption;

        /// <inheritdoc />
        public override string Documentation => Resources.AvailableLicensesDoc;

        /// <inheritdoc />
        public override string DisplayRepresentation
        {
            get
            {
                return XMLRepresentation; // Output of licenses is xml only
            }
        }

        /// <inheritdoc />
        public override string XMLRepresentation
        {
            get
            {
                // Collection runs lazily here, so this getter returns null when collection failed.
                CollectNow();
                return xmlRepresentation;
            }
        }

        /// <inheritdoc />
        public bool IsCollected => xmlRepresentation != null;

        #endregion

        #region Methods
        
        /// <inheritdoc />
        public void CollectNow()
        {
            try
            {
                // Only a successful run stores a report. A failed run leaves the field null, so
                // the next call tries again.
                if (xmlRepresentation == null)
                {
                    // Containers are concatenated in this order: LanAct containers, LAN dongles,
                    // LocalAct containers, local dongles. Both LAN queries receive null as their
                    // argument.
                    List<CmContainerInfo> containers = new List<CmContainerInfo>();
                    containers.AddRange(CmContainer.GetLanActContainers(null));
                    containers.AddRange(CmContainer.GetLanDongles(null));
                    containers.AddRange(CmContainer.GetLocalActContainers());
                    containers.AddRange(CmContainer.GetLocalDongles());

                    List<CmContainer> containersList = new List<CmContainer>();
                    foreach (var container in containers)
                    {
                        containersList.Add(new CmContainer(container));
                    }

                    // Entries from every container are flattened into one list.
                    // LicenseEntriesAccessibleOnly has already left out the entries that are not
                    // accessible.
                    List<CmLicenseEntry> accessibleLicenses = new List<CmLicenseEntry>();
                    foreach (CmContainer container in containersList)
                    {
                        foreach (var license in container.LicenseEntriesAccessibleOnly)
                        {
                            accessibleLicenses.Add(license);
                        }
                    }

                    xmlRepresentation = ReportAccess.GenerateLicenseReportRootElement(accessibleLicenses);
                }
            }
            catch (Exception exception)
            {
                // Errors are only logged, and no partial report is stored.
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception);
            }
        }
        
        #endregion
    }
}
