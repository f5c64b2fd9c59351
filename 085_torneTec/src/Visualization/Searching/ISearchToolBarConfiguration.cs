// Missing from the sources; written from the property grid's search tool bar, which configures its
// base SearchToolBar through it (the members are SearchToolBar's own).
namespace torneTec.Visualization.Searching
{
    public interface ISearchToolBarConfiguration
    {
        bool ShowHighlightAll { get; set; }

        bool ShowRegEx { get; set; }

        bool ShowFiter { get; set; }

        int DelaySearchTime { get; set; }

        string Watermark { get; set; }
    }
}
