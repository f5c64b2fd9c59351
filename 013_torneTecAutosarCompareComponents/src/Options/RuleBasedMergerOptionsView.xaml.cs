/*
 * WPF user control whose code-behind only loads its XAML-defined layout.
 */
using DevExpress.Mvvm.UI;
using System.Windows.Controls;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Options;
public partial class RuleBasedMergerOptionsView : UserControl
{
    public RuleBasedMergerOptionsView()
    {
        // Builds the control's elements from its XAML; without this call it stays empty.
        InitializeComponent();
    }
}
