// Generated for TreeGridControl.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.Common.Types.PropertiesReconciliation
{
    partial class TreeGridControl : System.Windows.Window
    {
        internal System.Windows.Controls.DockPanel MainDockPanel;
        internal System.Windows.Controls.StackPanel StackPanelMessage;
        internal System.Windows.Controls.Image MessageImage;
        internal System.Windows.Controls.TextBox MessageText;
        internal System.Windows.Controls.DockPanel dockPanelButtons;
        internal System.Windows.Controls.Button cancel_button;
        internal System.Windows.Controls.Button apply_button;
        internal System.Windows.Controls.StackPanel StackPanelOptMessage;
        internal System.Windows.Controls.Separator SeparatorOptMessage;
        internal System.Windows.Controls.Image OptMessageImage;
        internal System.Windows.Controls.TextBox OptMessageText;
        internal System.Windows.Controls.DataGrid dataGrid;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/torneTec.Common.Types;component/propertiesreconciliation/treegridcontrol.xaml", System.UriKind.Relative));
            MainDockPanel = (System.Windows.Controls.DockPanel)FindName("MainDockPanel");
            StackPanelMessage = (System.Windows.Controls.StackPanel)FindName("StackPanelMessage");
            MessageImage = (System.Windows.Controls.Image)FindName("MessageImage");
            MessageText = (System.Windows.Controls.TextBox)FindName("MessageText");
            dockPanelButtons = (System.Windows.Controls.DockPanel)FindName("dockPanelButtons");
            cancel_button = (System.Windows.Controls.Button)FindName("cancel_button");
            apply_button = (System.Windows.Controls.Button)FindName("apply_button");
            StackPanelOptMessage = (System.Windows.Controls.StackPanel)FindName("StackPanelOptMessage");
            SeparatorOptMessage = (System.Windows.Controls.Separator)FindName("SeparatorOptMessage");
            OptMessageImage = (System.Windows.Controls.Image)FindName("OptMessageImage");
            OptMessageText = (System.Windows.Controls.TextBox)FindName("OptMessageText");
            dataGrid = (System.Windows.Controls.DataGrid)FindName("dataGrid");
        }
    }
}
