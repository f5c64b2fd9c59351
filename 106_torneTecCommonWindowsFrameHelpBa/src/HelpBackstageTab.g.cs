// Generated for HelpBackstageTab.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.Common.Windows.Frame.HelpBackstage
{
    partial class HelpBackstageTab : System.Windows.Controls.UserControl
    {
        internal System.Windows.Controls.Grid Pane;
        internal System.Windows.Controls.StackPanel SupportPanel;
        internal DevExpress.Xpf.Grid.GridControl LicensesGridView;
        internal DevExpress.Xpf.Grid.TreeListView LicensesTreeListView;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/NXFrameHelpBackstage;component/helpbackstagetab.xaml", System.UriKind.Relative));
            Pane = (System.Windows.Controls.Grid)FindName("Pane");
            SupportPanel = (System.Windows.Controls.StackPanel)FindName("SupportPanel");
            LicensesGridView = (DevExpress.Xpf.Grid.GridControl)FindName("LicensesGridView");
            LicensesTreeListView = (DevExpress.Xpf.Grid.TreeListView)FindName("LicensesTreeListView");
        }
    }
}
