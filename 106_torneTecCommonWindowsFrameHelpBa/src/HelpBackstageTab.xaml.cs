/*
 * WPF view of the help backstage, bound to its view model, with a hook that resizes the license
 * grid columns.
 */
using DevExpress.Xpf.Grid;
using System.Windows.Controls;

namespace torneTec.Common.Windows.Frame.HelpBackstage
{
    internal partial class HelpBackstageTab : UserControl
    {
        internal HelpBackstageTab(HelpBackstageTabViewModel viewModel)
        {
            this.InitializeComponent();
            DataContext = viewModel;
        }

        internal void OnLicensesUpdated()
        {
            // Both controls may be null before the template loads; then nothing is resized.
            GridColumnCollection gridColumns = LicensesGridView?.Columns;
            if (gridColumns != null)
            {
                foreach (GridColumn column in gridColumns)
                {
                    LicensesTreeListView?.BestFitColumn(column);
                }
            }
        }
    }
}
