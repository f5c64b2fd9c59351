/*
 * Lists only the installations whose archives are encrypted, and decrypts them on command. A
 * filtered ListCollectionView over the inherited InnerCollection supplies the list, and all three
 * commands act through it. Extract decrypts each chosen installation in turn, builds one summary
 * line per installation, re-applies the filter and shows all lines in one message box.
 */
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using Prism.Commands;
using Prism.Ioc;
using torneTec.InstallationManager.Core.Utils;
using torneTec.InstallationManager.Interfaces;

namespace torneTec.InstallationManager.Core.ViewModels
{
    /// <summary>
    /// View model of the view that lists the installations whose products have encrypted archives,
    /// and extracts (decrypts) them.
    /// </summary>
    public class EncryptedInstallationsViewModel : InstallationsBaseViewModel
    {
        private readonly ListCollectionView installations;

        public EncryptedInstallationsViewModel()
        {
            // The filter is evaluated again on each Refresh, so a change in
            // EncryptedArchivesRequired only shows after Refresh.
            this.installations = new ListCollectionView(InnerCollection)
            {
                Filter = item => ((InstallationViewModel)item).EncryptedArchivesRequired,
            };
            // ToList copies the filtered items first, so the Refresh inside Extract cannot alter
            // the list being iterated.
            ExtractAllCommand = new DelegateCommand(() => Extract(this.installations.Cast<InstallationViewModel>().ToList()));
            // With no current item the list is empty: Extract then only refreshes the view and
            // shows no message box.
            ExtractSelectedCommand = new DelegateCommand(() => Extract(this.installations.CurrentItem is InstallationViewModel current ? new[] { current }.ToList() : new System.Collections.Generic.List<InstallationViewModel>()));
            RescanCommand = new DelegateCommand(() => this.installations.Refresh());
        }

        public string Title => "Encrypted Installations";

        /// <summary>The installations with encrypted archives.</summary>
        public ListCollectionView Installations => this.installations;

        /// <summary>True when already extracted archives are extracted again.</summary>
        public bool ReplaceExistingFiles { get; set; }

        public ICommand ExtractAllCommand { get; }

        public ICommand ExtractSelectedCommand { get; }

        public ICommand RescanCommand { get; }

        /// <summary>Decrypts the archives of the installations and shows the results.</summary>
        private void Extract(System.Collections.Generic.List<InstallationViewModel> selected)
        {
            var summary = new StringBuilder();
            foreach (InstallationViewModel installation in selected)
            {
                installation.WrappedItem.PerformArchiveDecryption(ReplaceExistingFiles, null, out string resultSummary, out _, out _, out int extractedArchivesCount);
                // An empty result summary is replaced by a count line, e.g. 'A': 2 archive(s)
                // extracted.
                summary.AppendLine(string.IsNullOrEmpty(resultSummary) ? $"'{installation.DisplayName}': {extractedArchivesCount} archive(s) extracted." : resultSummary);
            }
            this.installations.Refresh();
            if (summary.Length > 0)
            {
                UserInteraction.ShowMessageBox(summary.ToString(), "Extract encrypted archives", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        protected override void WriteToStatusBar()
        {
            if (IsActive)
            {
                // The count is taken from the filtered view, so it matches the rows the user sees.
                ContainerLocator.Current.Resolve<IStatusBar>().Info = $"Installations with encrypted archives: {this.installations.Count}";
            }
        }
    }
}
