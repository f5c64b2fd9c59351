/*
 * Code-behind for a WPF user control that takes its view model from DataContext. It holds logic to
 * set the sort arrows of the DataGridEncryptedInstallations columns from the sort descriptions of
 * the view model's Installations collection. ViewModelOnPropertyChanged runs that logic when the
 * changed property is "Sorting".
 */
using System;
using System.ComponentModel;
using System.Windows.Controls;
using torneTec.InstallationManager.Core.ViewModels;
using torneTec.InstallationManager.Types;
using torneTec.SessionManager;

namespace torneTec.InstallationManager.Core.Views
{
    /// <summary>
    /// Interaction logic for EncryptedInstallationsView.xaml.
    /// </summary>
    public partial class EncryptedInstallationsView : UserControl
    {
        public EncryptedInstallationsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null when DataContext is missing or holds another type.
        /// </summary>
        public EncryptedInstallationsViewModel? ViewModel => DataContext as EncryptedInstallationsViewModel;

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
                foreach (DataGridColumn dataGridColumn in DataGridEncryptedInstallations.Columns)
                {
                    // The arrow is reset first, so columns dropped from the sort lose it.
                    dataGridColumn.SortDirection = null;
                    // Sort descriptions are looked up by the column's SortMemberPath. A null
                    // ViewModel throws here, and the catch below handles it.
                    SortDescription? sortDescription = ViewModel.Installations.SortDescriptions.GetSortDescription(dataGridColumn.SortMemberPath);
                    if (sortDescription is not null)
                    {
                        dataGridColumn.SortDirection = sortDescription.Value.Direction;
                    }
                }
            }
            catch (Exception exception)
            {
                // Exceptions are logged and not rethrown, so a failed sync leaves the control
                // running.
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, "UpdateSortDirection");
            }
        }
    }
}
