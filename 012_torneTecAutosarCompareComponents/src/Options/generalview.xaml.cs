/*
 * Code-behind for a WPF user control that likewise takes all its content from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Options
{
    /// <summary>
    /// Interaction logic for generalview.xaml
    /// </summary>
    public partial class GeneralView : UserControl
    {
        public GeneralView()
        {
            // Creates the markup's elements.
            InitializeComponent();
        }
    }
}
