/*
 * Keeps the sort arrows of a WPF data grid's columns in step with the sort order held by a view
 * model resolved from the Prism container. The constructor resolves the view model, subscribes to
 * its PropertyChanged and applies the current sort once. After that, each "Sorting" notification
 * repeats the sync. Columns are matched to sort descriptions through their SortMemberPath.
 */
using System;
using System.ComponentModel;
using System.Windows.Controls;
using torneTec.InstallationManager.Core.ViewModels;
using torneTec.InstallationManager.Types;
using torneTec.SessionManager;
using Prism.Ioc;

namespace torneTec.InstallationManager.Core.Views
{
    /// <summary>
    /// Interaction logic for AvailableSoftwareUpdatesView.xaml.
    /// </summary>
    public partial class AvailableSoftwareUpdatesView : UserControl
    {
        private AvailableSoftwareUpdatesViewModel viewModel;

        public AvailableSoftwareUpdatesView()
        {
            InitializeComponent();
            // The view model is resolved from the container rather than read from DataContext, so
            // ViewModel is already set when the first sort sync runs.
            viewModel = ContainerLocator.Current.Resolve<AvailableSoftwareUpdatesViewModel>();
            viewModel.PropertyChanged += ViewModelOnPropertyChanged;
            // Must follow InitializeComponent so that DataGridInstallations and its columns exist.
            UpdateSortDirection();
        }
        
        public AvailableSoftwareUpdatesViewModel ViewModel => viewModel;

        private void ViewModelOnPropertyChanged(object? sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if (propertyChangedEventArgs.PropertyName == "Sorting")
            {
                UpdateSortDirection();
            }
        }

        private void UpdateSortDirection()
        {
            try
            {
                foreach (DataGridColumn dataGridColumn in DataGridInstallations.Columns)
                {
                    // The arrow is cleared first so that a column no longer in the sort shows
                    // none.
                    dataGridColumn.SortDirection = null;
                    SortDescription? sortDescription = ViewModel.Installations.SortDescriptions.GetSortDescription(dataGridColumn.SortMemberPath);
                    if (sortDescription is not null)
                    {
                        dataGridColumn.SortDirection = sortDescription.Value.Direction;
                    }
                }
            }
            catch (Exception exception)
            {
                // Exceptions are logged and not rethrown, so a failed sync does not take down the
                // view.
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, "UpdateSortDirection");
            }
        }
    }
}
