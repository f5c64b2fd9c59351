/*
 * Code-behind for a user control that only loads its XAML layout.
 */
using System.Windows.Controls;

namespace torneTec.Common.Windows.Frame.Views
{
    internal partial class CustomCommandTemplatesView : UserControl
    {
        public CustomCommandTemplatesView()
        {
            InitializeComponent();
        }
    }
}
