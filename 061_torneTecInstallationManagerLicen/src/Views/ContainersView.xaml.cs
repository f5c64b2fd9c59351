/*
 * Shows the container list in a DataGrid and keeps each column's sort arrow in step with the sort
 * order held by a view model. The constructor resolves the view model from the Prism container and
 * subscribes to its PropertyChanged event, so a "Sorting" change re-runs UpdateSortDirection,
 * which also runs once at construction. That method sets each column's arrow from the Containers
 * sort description matching its SortMemberPath and logs any exception instead of throwing it.
 */
namespace torneTec.InstallationManager.Licensing.Views
{
    using System;
    using System.Windows.Controls;
    using InstallationManager.Types;
    using Prism.Ioc;
    using SessionManager;
    using ViewModels;

    /// <summary>
    ///     Interaction logic for ContainersView.xaml
    /// </summary>
    public partial class ContainersView : UserControl
    {
        private ContainersViewModel viewModel;

        public ContainersView()
        {
            this.InitializeComponent();
            this.viewModel = ContainerLocator.Current.Resolve<ContainersViewModel>();
            this.viewModel.PropertyChanged += this.ViewModelOnPropertyChanged;
            this.UpdateSortDirection();
        }

        public ContainersViewModel ViewModel => this.viewModel;

        private void ViewModelOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs propertyChangedEventArgs)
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
                foreach (DataGridColumn col in this.DataGridContainers.Columns)
                {
                    // Each arrow is cleared first, so a column with no matching sort description
                    // ends up with no arrow.
                    col.SortDirection = null;
                    var sd = this.ViewModel.Containers.SortDescriptions.GetSortDescription(col.SortMemberPath);
                    if (sd.HasValue)
                    {
                        col.SortDirection = sd.Value.Direction;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
            }
        }
    }
}
