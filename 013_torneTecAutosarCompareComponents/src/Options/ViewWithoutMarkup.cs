// The markup of this view (RuleBasedMergerOptionsView.xaml) is not in the sources, so the markup compiler
// generates no half for it: InitializeComponent has nothing to load, and the view stays empty.
namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Options
{
    public partial class RuleBasedMergerOptionsView
    {
        private void InitializeComponent() { }
    }
}
