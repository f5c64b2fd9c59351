/*
 * Backstage window that hosts the help tab and fills its license list in the background. Settings
 * give the products to query and the license codes to hide. Each activation shows a placeholder
 * and starts a BackgroundWorker that asks DSLHInformation about every product; it returns a flat
 * list in which each group row is followed by its license rows. The completion handler hands the
 * list to the view model and refits the grid columns. Deactivating or destroying the site detaches
 * and drops a running worker, so a late result is never applied.
 */
using CmnDSLHInformation;
using torneTec.Common.Configuration;
using torneTec.Common.FrameComponent;
using torneTec.Common.Help;
using torneTec.Common.ProductInformation;
using torneTec.Common.TraceLog;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Threading;

namespace torneTec.Common.Windows.Frame.HelpBackstage
{
    internal class HelpBackstageWindow : IBackstageWindow
    {
        private readonly HelpBackstageTabViewModel viewModel;

        private readonly List<string> licenseProducts = new List<string>();
        private readonly List<int> hiddenVeproLicenses = new List<int>();
        private ILogger logger;

        private HelpBackstageTab content;
        private BackgroundWorker licenseInfoUpdater;

        internal HelpBackstageWindow(
            IApplicationCommands applicationCommands,
            IHelpDesk helpDesk,
            IProductVersion applicationVersion,
            IProductVersion productVersion,
            ILogger logger,
            IReadSettingsGlobal settings)
        {
            this.logger = logger;

            if (settings != null)
            {
                // Without settings both lists stay empty and the worker returns an empty license
                // list.
                licenseProducts.AddRange(ReadListSetting(settings, "LicenseProducts"));
                foreach (string item in ReadListSetting(settings, "HiddenVeproLicenses"))
                {
                    // Entries that are not integers are skipped, e.g. "12, x, 7" yields 12 and 7.
                    if (int.TryParse(item, out int veproId))
                    {
                        hiddenVeproLicenses.Add(veproId);
                    }
                }
            }

            viewModel = new HelpBackstageTabViewModel(applicationCommands, helpDesk, applicationVersion, productVersion, settings);
        }

        /// <summary>
        /// The view is created on first request and reused, so OnLicensesUpdated only runs once
        /// content exists.
        /// </summary>
        public object WindowContent => content ?? (content = new HelpBackstageTab(viewModel));

        public void SetSite(IBackstageWindowSite site)
        {
            site.Caption = Resources.HelpBackstageTabCaption;
            site.HelpID = Id.Backstage.Help;
            site.Activated += SiteOnActivated;
            site.Deactivating += OnSiteDeactivating;
            site.Destroying += OnSiteDestroying;
            // Lets view model commands close the backstage before opening help.
            viewModel.Close = site.CloseBackstage;
        }

        private static IEnumerable<string> ReadListSetting(IReadSettingsGlobal settings, string name)
        {
            IEnumerable<string> items = null;
            if (settings != null)
            {
                // Splits on commas, trims and drops blanks, e.g. "A, B,,C " gives A, B, C; missing
                // settings give an empty sequence.
                items = settings.ReadString(HelpBackstageComponent.SettingsSection, name, string.Empty)?
                                .Split(',')
                                .Select(val => val?.Trim())
                                .Where(val => !string.IsNullOrEmpty(val));
            }

            return items ?? Enumerable.Empty<string>();
        }

        /// <summary>
        /// Runs on a worker thread and touches only its argument, building a new collection that is
        /// returned through e.Result.
        /// </summary>
        private static void OnLicenseInfoUpdaterDoWork(object sender, DoWorkEventArgs e)
        {
            ObservableCollection<ILicenseInfo> licenses = new ObservableCollection<ILicenseInfo>();

            object argument = e.Argument;
            if (argument is LicenseInfoUpdaterContext context)
            {
                DSLHInformation dslhInformation = new DSLHInformation();
                foreach (string product in context.LicensedProducts)
                {
                    if (string.IsNullOrEmpty(product))
                    {
                        continue;
                    }

                    licenses.Add(new LicenseGroupViewModel(product));

                    // A null tree leaves the product's group row without license rows.
                    dslhInformation.GetDsVeproInformationTree(new[] { product })?.Traverse(veproTree =>
                    {
                        foreach (DSVeproInformation vepro in veproTree.MyVeproInformationList)
                        {
                            if (!context.HiddenVeproLicenses.Contains(vepro.ProductCode))
                            {
                                licenses.Add(new LicenseInfoViewModel(vepro, product));
                            }
                        }
                    });
                }
            }

            e.Result = licenses;
        }

        private void SiteOnActivated(object sender, EventArgs e)
        {
            StopLicenseInfoUpdate();
            viewModel.ClearLicenseInformation();
            if (content != null)
            {
                // Column fitting is queued on the dispatcher at render priority instead of running
                // immediately after the placeholder is set.
                Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Render, new Action(content.OnLicensesUpdated));
            }

            licenseInfoUpdater = new BackgroundWorker();
            licenseInfoUpdater.DoWork += OnLicenseInfoUpdaterDoWork;
            licenseInfoUpdater.RunWorkerCompleted += OnLicenseInfoUpdaterRunWorkerCompleted;
            licenseInfoUpdater.RunWorkerAsync(new LicenseInfoUpdaterContext(licenseProducts, hiddenVeproLicenses));
        }

        private void OnLicenseInfoUpdaterRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null && !e.Cancelled)
            {
                // A result of another type becomes null through the as cast.
                viewModel.Licenses = e.Result as ObservableCollection<ILicenseInfo>;
            }
            else
            {
                if (e.Error != null)
                {
                    this.logger?.Error(e.Error, "Could not collect license information.");
                }

                // On error or cancellation the list is set to null rather than left on the
                // placeholder; only errors are logged.
                viewModel.Licenses = null;
            }

            content?.OnLicensesUpdated();

            // Completion also disposes the worker and clears the field, so a later stop finds
            // nothing to do.
            StopLicenseInfoUpdate();
        }

        private void OnSiteDeactivating(object sender, EventArgs e)
        {
            StopLicenseInfoUpdate();
            viewModel.ClearLicenseInformation();
        }

        private void OnSiteDestroying(object sender, EventArgs e)
        {
            StopLicenseInfoUpdate();
        }

        private void StopLicenseInfoUpdate()
        {
            BackgroundWorker updater = licenseInfoUpdater;
            licenseInfoUpdater = null;

            if (updater != null)
            {
                // Detaching the completion handler means a worker still running after deactivation
                // never writes its result into the view model.
                updater.DoWork -= OnLicenseInfoUpdaterDoWork;
                updater.RunWorkerCompleted -= OnLicenseInfoUpdaterRunWorkerCompleted;

                updater.Dispose();
            }
        }

        /// <summary>
        /// Snapshot passed to the worker: the lists are copied into an array and a set, so the
        /// thread never reads the window's lists and hidden-code lookups are hash-based.
        /// </summary>
        private class LicenseInfoUpdaterContext
        {
            internal LicenseInfoUpdaterContext(List<string> products, List<int> hiddenVepros)
            {
                LicensedProducts = products.ToArray();
                HiddenVeproLicenses = new HashSet<int>(hiddenVepros);
            }

            internal string[] LicensedProducts { get; }

            internal HashSet<int> HiddenVeproLicenses { get; }
        }
    }
}
