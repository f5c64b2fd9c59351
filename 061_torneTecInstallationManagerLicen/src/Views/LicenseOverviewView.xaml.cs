/*
 * Code-behind for the license grid that keeps each DataGrid column's sort arrow in step with the
 * sort order held by a view model it resolves from the Prism container. The constructor subscribes
 * to that view model's PropertyChanged and syncs once at start. Later syncs run only when a
 * "Sorting" change is raised.
 */
using System;
using System.ComponentModel;
using System.Windows.Controls;
using torneTec.InstallationManager.Licensing.ViewModels;
using torneTec.InstallationManager.Types;
using torneTec.SessionManager;
using Prism.Ioc;

namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    /// Interaction logic for LicenseOverviewView.xaml
    /// </summary>
    public partial class LicenseOverviewView : UserControl
    {
        private LicenseOverviewViewModel viewModel;

        public LicenseOverviewView()
        {
            InitializeComponent();
            // The view creates its own view model here instead of reading DataContext. The handler
            // below is attached to this exact instance.
            viewModel = ContainerLocator.Current.Resolve<LicenseOverviewViewModel>();
            viewModel.PropertyChanged += ViewModelOnPropertyChanged;
            // The first sync shows arrows for any sorting that already exists before a change
            // event arrives.
            UpdateSortDirection();
        }

        public LicenseOverviewViewModel ViewModel => viewModel;

        private void ViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // The property name is compared as a literal string, so other property changes do
            // nothing here.
            if (propertyChangedEventArgs.PropertyName == "Sorting")
            {
                UpdateSortDirection();
            }
        }

        private void UpdateSortDirection()
        {
            try
            {
                foreach (DataGridColumn column in DataGridLicenses.Columns)
                {
                    // Each arrow is cleared first, so a column that is no longer among the sort
                    // descriptions loses its old arrow.
                    column.SortDirection = null;
                    // A null result means the column's SortMemberPath is not sorted, and the
                    // column keeps no arrow.
                    SortDescription? sort =
                      ViewModel.Licenses.SortDescriptions.GetSortDescription(column.SortMemberPath);
                    if (sort != null)
                    {
                        column.SortDirection = sort.Value.Direction;
                    }
                }
            }
            catch (Exception exception)
            {
                // Any exception is logged instead of escaping the constructor or event handler.
                // Columns keep whatever directions were set before the failure.
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(UpdateSortDirection));
            }
        }

    }
}
