using System.Windows.Controls;

namespace torneTec.AutosarCompare.Components.Comparator.Options
{
    /// <summary>
    /// The options page view of the minor-differences sets (its markup is missing): a plain
    /// container whose DataContext is the MinorDifferencesSetsViewModel.
    /// </summary>
    public class MinorDiffsView : UserControl
    {
        public MinorDiffsView()
        {
            Content = new ContentPresenter();
        }
    }
}
