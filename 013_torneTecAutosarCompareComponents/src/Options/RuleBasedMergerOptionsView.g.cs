// Generated for RuleBasedMergerOptionsView.xaml (the XAML is not compiled in this build):
// InitializeComponent, which loads the XAML at run time.
namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Options
{
    partial class RuleBasedMergerOptionsView
    {
        private bool _contentLoaded;

        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/torneTec.AutosarCompare.Components.RuleBasedMerger;component/options/rulebasedmergeroptionsview.xaml", System.UriKind.Relative));
        }
    }
}
