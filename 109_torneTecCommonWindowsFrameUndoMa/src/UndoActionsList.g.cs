// Generated for UndoActionsList.xaml (the XAML is not compiled in this build): the base class and the fields
// of its named elements that the WPF markup compiler would generate, and InitializeComponent, which
// loads the XAML at run time.
namespace torneTec.Common.Windows.Frame.UndoManager
{
    partial class UndoActionsList : System.Windows.Controls.UserControl
    {
        internal System.Windows.Controls.ListBox ActionList;

        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/NXFrameUndoManager;component/undoactionslist.xaml", System.UriKind.Relative));
            ActionList = (System.Windows.Controls.ListBox)FindName("ActionList");
        }
    }
}
