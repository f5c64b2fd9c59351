// Generated for ImportViewSetsDialog.xaml (that XAML file is not among the sources, and XAML is not compiled in this
// build): InitializeComponent, which loads the view at run time, as the WPF markup compiler would
// generate it.
namespace torneTec.Common.Windows.Frame.Views.Import.View
{
    partial class ImportViewSetsDialog
    {
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/NXFrame;component/views/import/view/importviewsetsdialog.xaml", System.UriKind.Relative));
        }
    }
}
