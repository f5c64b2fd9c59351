/*
 * Code-behind for a WPF user control whose only behaviour is loading its XAML markup when
 * constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Options
{
    /// <summary>
    /// Interaction logic for CompareColorsView.xaml
    /// </summary>
    public partial class CompareColorsView : UserControl
    {
        public CompareColorsView()
        {
            // Builds the element tree declared in the markup.
            InitializeComponent();
        }
    }
}
