/*
 * Feeds the dialog that manages known hardware system URLs and the pickers that choose among those
 * systems. UpdateInnerCollection copies the singleton's system list into two observable
 * collections, one with every kept system and one with the available ones. Three
 * ListCollectionViews sit on top of these collections; the relevant view filters the available
 * collection by the activation id and product codes given at construction. The add, remove and
 * rescan commands turn EnableEditing off and forward to the singleton; MainWindowEnabledEvent is
 * the only path that sets it again. ConfigureTornetecSystemsUrls shows the configuration dialog
 * with a fresh instance and disposes it after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using torneTec.InstallationManager.Events;
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.InstallationManager.Licensing.Views;
using torneTec.SessionManager;
using Prism.Commands;
using Prism.Ioc;
using torneTec.SessionManager.Licensing.torneTecHardware;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    /// <summary>
    /// Wraps the TornetecSystems singleton for the URL list and the system pickers. Both inner
    /// lists are rebuilt from the singleton on every PropertyChanged it raises. The constructor
    /// subscribes to the singleton and to MainWindowEnabledEvent, so Dispose must be called to
    /// detach this instance again.
    /// </summary>
    internal class TornetecSystemsViewModel : INotifyPropertyChanged, IDisposable
    {
        private readonly ObservableCollection<TornetecSystemViewModel> innerCollectionAllSystems = new ObservableCollection<TornetecSystemViewModel>();
        /// <summary>
        /// Source of both AvailableSystems and RelevantSystems; both views see the same items,
        /// RelevantSystems only through its filter.
        /// </summary>
        private readonly ObservableCollection<TornetecSystemViewModel> innerCollectionAvailableSystems = new ObservableCollection<TornetecSystemViewModel>();
        private readonly ListCollectionView allSystems;
        private readonly ListCollectionView availableSystems;
        private readonly ListCollectionView relevantSystems;
        /// <summary>
        /// Starts true; Refresh, AddUrl and RemoveUrl set it false before they call the singleton.
        /// </summary>
        private bool enableEditing = true;
        private readonly ICommand rescanCommand;
        private readonly ICommand addCommand;
        private readonly ICommand removeCommand;
        /// <summary>
        /// Fixed at construction; null or empty skips the activation id check in
        /// FilterForRelevantSystems.
        /// </summary>
        private string relevantCmActId;
        private List<uint> relevantProductCodes;
        /// <summary>
        /// When true, systems that are both available and update-blocked are left out of both
        /// collections and only logged.
        /// </summary>
        private readonly bool omitBlockedSystems;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets the view model for all torneTec systems (i.e. a view model of the master list of torneTec systems).
        /// </summary>
        public ICollectionView AllSystems => allSystems;

        /// <summary>
        /// Gets the view model for all available torneTec systems.
        /// </summary>
        public ICollectionView AvailableSystems => availableSystems;

        public ICollectionView RelevantSystems => relevantSystems;

        /// <summary>
        /// Gets the command for rescanning the state of known torneTec systems.
        /// </summary>
        public ICommand RescanCommand => rescanCommand;

        /// <summary>
        /// Gets the command for adding a URL of a torneTec system to the list of known torneTec systems.
        /// </summary>
        public ICommand AddCommand => addCommand;

        /// <summary>
        /// Gets the command for removing a URL of a torneTec system form the list of known torneTec systems.
        /// </summary>
        public ICommand RemoveCommand => removeCommand;

        /// <summary>
        /// Gets a value indicating whether the UI element, that relies on that is available.
        /// </summary>
        /// <value>True, if the UI element is available, false otherwise.</value>
        public bool EnableEditing
        {
            get
            {
                return this.enableEditing;
            }

            private set
            {
                this.enableEditing = value;
                OnPropertyChanged(nameof(this.EnableEditing));
            }
        }

        private string RelevantCmActId => this.relevantCmActId;

        private List<uint> RelevantProductCodes => this.relevantProductCodes;

        /// <summary>
        /// True unless the last rebuild found an available, kept system that fails
        /// FilterForRelevantSystems; it also stays true when no system is available.
        /// </summary>
        internal bool AllAvailableSystemsRelevant { get; private set; } = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="TornetecSystemsViewModel"/> class.
        /// </summary>
        internal TornetecSystemsViewModel(string relevantCmActId = null, List<uint> relevantProductCodes = null, bool omitBlockedSystems = false)
        {
            this.relevantCmActId = relevantCmActId;
            this.omitBlockedSystems = omitBlockedSystems;
            // A null list becomes empty, so the product code loop in the filter runs zero times.
            this.relevantProductCodes = relevantProductCodes ?? new List<uint>();
            this.allSystems = new ListCollectionView(this.innerCollectionAllSystems);
            this.availableSystems = new ListCollectionView(this.innerCollectionAvailableSystems);
            // Same source collection as availableSystems; the filter set below makes it a subset.
            this.relevantSystems = new ListCollectionView(this.innerCollectionAvailableSystems);
            this.relevantSystems.Filter = this.FilterForRelevantSystems;
            this.rescanCommand = new DelegateCommand(() => { this.Refresh(); });
            this.addCommand = new DelegateCommand(this.AddUrl);
            this.removeCommand = new DelegateCommand(this.RemoveUrl);
            // A handler on the static singleton keeps this instance alive until Dispose removes
            // it.
            TornetecSystems.Instance.PropertyChanged += this.TornetecSystemsOnPropertyChanged;
            var eventAggregator = ContainerLocator.Current.Resolve<Prism.Events.IEventAggregator>();
            // The null-conditional operators skip the subscription if a null aggregator or event
            // comes back.
            var mainWindowEnabled = eventAggregator?.GetEvent<MainWindowEnabledEvent>();
            mainWindowEnabled?.Subscribe(this.MainWindowStateChanged);

            // Fills the collections once so the views have content before the singleton raises its
            // first change.
            this.UpdateInnerCollection();
        }

        public void Dispose()
        {
            // Mirrors the constructor's two subscriptions; without this, the singleton keeps
            // rebuilding this instance's collections.
            TornetecSystems.Instance.PropertyChanged -= this.TornetecSystemsOnPropertyChanged;
            var eventAggregator = ContainerLocator.Current.Resolve<Prism.Events.IEventAggregator>();
            var mainWindowEnabled = eventAggregator?.GetEvent<MainWindowEnabledEvent>();
            mainWindowEnabled?.Unsubscribe(this.MainWindowStateChanged);
        }

        private bool FilterForRelevantSystems(object obj)
        {
            // Starts true, so with no activation id and no product codes every system passes.
            var result = true;

            try
            {
                var tornetecSystemViewModel = (TornetecSystemViewModel)obj;

                if (!string.IsNullOrEmpty(this.RelevantCmActId))
                {
                    result = tornetecSystemViewModel.WrappedItem.SupportedCmActIds.Contains(this.relevantCmActId);
                }

                if (result)
                {
                    // Every listed code must be supported for the activation id: with codes [5,
                    // 7], a system supporting 5 but not 7 is rejected at 7 and the loop stops.
                    foreach (var prodCode in this.RelevantProductCodes)
                    {
                        if (!tornetecSystemViewModel.WrappedItem.IsProductCodeSupported(this.RelevantCmActId, prodCode))
                        {
                            result = false;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed cast or lookup is logged and the result reached so far is returned,
                // which is still true if the throw came before any check set it false.
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(FilterForRelevantSystems));
            }

            return result;
        }

        private void MainWindowStateChanged(bool enabled)
        {
            try
            {
                // The event payload drives EnableEditing directly; this is the only place that can
                // set it back to true after a command turned it off.
                this.EnableEditing = enabled;
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exc, nameof(MainWindowStateChanged));
            }
        }

        private void Refresh()
        {
            // Both collections are emptied at once and refilled by UpdateInnerCollection when the
            // singleton raises PropertyChanged.
            this.EnableEditing = false;
            this.innerCollectionAllSystems.Clear();
            this.innerCollectionAvailableSystems.Clear();
            TornetecSystems.Instance.Refresh();
        }

        private void UpdateInnerCollection()
        {
            // Example with omitBlockedSystems true: A available, B unavailable, and C available
            // and update-blocked give all = {A, B} and available = {A}, and C is only logged; an
            // unavailable blocked system is kept because the check also requires Available.
            this.innerCollectionAllSystems.Clear();
            this.innerCollectionAvailableSystems.Clear();
            // Items are gathered in local lists and added to the observable collections with
            // AddRange only after the loop.
            var items = new List<TornetecSystemViewModel>();
            var itemsAvailable = new List<TornetecSystemViewModel>();
            // Reset before the loop so the result of an earlier rebuild does not carry over.
            this.AllAvailableSystemsRelevant = true;
            foreach (var info in TornetecSystems.Instance.AllSystems)
            {
                var tornetecSystemViewModel = new TornetecSystemViewModel(info);
                if (this.omitBlockedSystems && tornetecSystemViewModel.WrappedItem.Available && tornetecSystemViewModel.WrappedItem.UpdateBlocked)
                {
                    SessionManagerLogging.WriteInfoLogEntry(this.GetType(), $"torneTec system '{tornetecSystemViewModel.WrappedItem.URL}': {tornetecSystemViewModel.WrappedItem.UpdateBlockedReasonText}", nameof(this.UpdateInnerCollection));
                }
                else
                {
                    items.Add(tornetecSystemViewModel);
                    if (info.Available)
                    {
                        itemsAvailable.Add(tornetecSystemViewModel);
                        if (!FilterForRelevantSystems(tornetecSystemViewModel))
                        {
                            this.AllAvailableSystemsRelevant = false;
                        }
                    }
                }
            }

            this.innerCollectionAllSystems.AddRange(items);
            this.innerCollectionAvailableSystems.AddRange(itemsAvailable);
        }

        private void TornetecSystemsOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on the singleton, whatever its name, triggers a full rebuild.
            this.UpdateInnerCollection();
        }

        private void RemoveUrl()
        {
            try
            {
                // The default button is Yes; only an explicit Yes continues.
                var result = UserInteraction.ShowMessageBox("Do you really want to remove the selected URL?", "Remove URL?", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes);
                if (result == MessageBoxResult.Yes)
                {
                    this.EnableEditing = false;
                    // Takes the current item of AllSystems; any exception on this path is logged
                    // by the catch below.
                    var tornetecSystemViewModel = (TornetecSystemViewModel)this.AllSystems.CurrentItem;
                    TornetecSystems.Instance.RemoveUrl(tornetecSystemViewModel.Url);
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(RemoveUrl));
            }
        }

        private void AddUrl()
        {
            try
            {
                var urlDialog = new EditUrlDialog("Add torneTec Hardware", null)
                                {
                                    Owner = Application.Current.MainWindow
                                };
                var result = urlDialog.ShowDialog();
                // A cancelled dialog, a null result or an empty URL leaves both the list and
                // EnableEditing unchanged.
                if (result == true && !string.IsNullOrEmpty(urlDialog.Url))
                {
                    this.EnableEditing = false;
                    TornetecSystems.Instance.AddUrl(urlDialog.Url);
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(AddUrl));
            }
        }

        /// <summary>
        /// Raises the PropertyChanged event for the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        internal static void ConfigureTornetecSystemsUrls()
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(TornetecSystemsViewModel), "Start.", nameof(ConfigureTornetecSystemsUrls));
                // A fresh instance without activation id or product codes, so no relevance
                // filtering applies.
                var diagViewModel = new TornetecSystemsViewModel();
                var dlg = new ConfigureTornetecSystemsUrlsDialog()
                          {
                              Owner = Application.Current.MainWindow,
                              DataContext = diagViewModel
                          };
                // ShowDialog blocks until the dialog closes, so Dispose runs only after the user
                // has finished with it.
                dlg.ShowDialog();
                diagViewModel.Dispose();
                SessionManagerLogging.WriteInfoLogEntry(typeof(TornetecSystemsViewModel), "End.", nameof(ConfigureTornetecSystemsUrls));
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(TornetecSystemsViewModel), true, ex, nameof(ConfigureTornetecSystemsUrls));
            }
        }
    }
}
