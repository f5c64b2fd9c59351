/*
 * Code-behind for the installations overview. It resolves its view model from the Prism container
 * and keeps the DataGrid's sort arrows matching the view model's sort descriptions whenever
 * "Sorting" changes. It also remembers the tab the user last picked. When the MatlabIntegrations
 * or Extensions tab changes visibility, it falls back to Products if the selected tab became
 * collapsed, or restores the remembered tab once it is visible again.
 */
using torneTec.InstallationManager.Core.ViewModels;
using torneTec.InstallationManager.Types;
using torneTec.SessionManager;
using Prism.Ioc;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace torneTec.InstallationManager.Core.Views
{
    /// <summary>
    /// Interaction logic for InstallationsOverviewView.xaml
    /// </summary>
    public partial class InstallationsOverviewView : UserControl
    {
        private InstallationsOverviewViewModel viewModel;
        /// <summary>
        /// Set to false around selections made in code, so they are not stored as the user's
        /// preference.
        /// </summary>
        private bool updatePreferredSelectedTabItemAllowed = true;
        private TabItem preferredSelectedTabItem;

        public InstallationsOverviewView()
        {
            this.InitializeComponent();
            // ContainerLocator.Current must be set up before this view is constructed.
            this.viewModel = IContainerProviderExtensions.Resolve<InstallationsOverviewViewModel>(ContainerLocator.Current);
            this.viewModel.PropertyChanged += this.ViewModelOnPropertyChanged;

            this.UpdateSortDirection();
        }

        public InstallationsOverviewViewModel ViewModel
        {
            get
            {
                return this.viewModel;
            }
        }

        private void ViewModelOnPropertyChanged(object? sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if (propertyChangedEventArgs.PropertyName == "Sorting")
            {
                this.UpdateSortDirection();
            }
        }

        private void UpdateSortDirection()
        {
            try
            {
                foreach (var column in this.DataGridInstallations.Columns)
                {
                    // The direction is cleared first so columns without a matching sort
                    // description show no arrow.
                    column.SortDirection = null;

                    var sortDescription = this.ViewModel.Installations.SortDescriptions.GetSortDescription(column.SortMemberPath);
                    if (sortDescription != null)
                    {
                        column.SortDirection = sortDescription.Value.Direction;
                    }
                }
            }
            catch (Exception e)
            {
                // The exception is logged and swallowed, so a failure can leave some columns
                // updated and others not.
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(UpdateSortDirection));
            }
        }

        private void MatlabIntegrationsIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // This checks the currently selected tab, which can differ from the tab whose
            // visibility changed.
            var selectedTabItem = (TabItem)this.TabControlSelectedInstallation.SelectedItem;
            if (selectedTabItem != null)
            {
                if (selectedTabItem.Visibility == Visibility.Collapsed)
                {
                    // If Products were recorded as preferred, the MatlabIntegrations tab would not
                    // be reselected when it reappears.
                    this.updatePreferredSelectedTabItemAllowed = false;
                    this.Products.IsSelected = true;
                    this.updatePreferredSelectedTabItemAllowed = true;
                }
                else
                {
                    // The preferred tab is reselected only if it is this handler's own tab.
                    if (this.preferredSelectedTabItem != null && ReferenceEquals(this.preferredSelectedTabItem, this.MatlabIntegrations))
                    {
                        this.updatePreferredSelectedTabItemAllowed = false;
                        this.preferredSelectedTabItem.IsSelected = true;
                        this.updatePreferredSelectedTabItemAllowed = true;
                    }
                }
            }
        }

        private void ExtensionsIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var selectedTabItem = (TabItem)this.TabControlSelectedInstallation.SelectedItem;
            if (selectedTabItem != null)
            {
                if (selectedTabItem.Visibility == Visibility.Collapsed)
                {
                    this.updatePreferredSelectedTabItemAllowed = false;
                    this.Products.IsSelected = true;
                    this.updatePreferredSelectedTabItemAllowed = true;
                }
                else
                {
                    if (this.preferredSelectedTabItem != null && ReferenceEquals(this.preferredSelectedTabItem, this.Extensions))
                    {
                        // The flag is left set here, so SelectionChanged stores this same tab as
                        // preferred again.
                        this.preferredSelectedTabItem.IsSelected = true;
                    }
                }
            }
        }

        private void TabControlSelectedInstallation_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var selectedTabItem = (TabItem)this.TabControlSelectedInstallation.SelectedItem;
            // Only selections made while the flag is true update the preference.
            if (selectedTabItem != null && this.updatePreferredSelectedTabItemAllowed)
            {
                this.preferredSelectedTabItem = selectedTabItem;
            }
        }
    }
}
