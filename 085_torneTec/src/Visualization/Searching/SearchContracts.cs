using System.Collections.Generic;

namespace torneTec.Visualization
{
    /// <summary>
    /// An item that a search tool bar searches: the object its criteria look at, its child items
    /// and whether it matched the last search.
    /// </summary>
    public interface ISearchBarSearchItem
    {
        object SearchTarget { get; }

        List<ISearchBarSearchItem> Items { get; }

        bool Matching { get; set; }
    }

    /// <summary>
    /// A search tool bar over the items of its site.
    /// </summary>
    public interface ISearchToolBar
    {
        /// <summary>Whether only matching items are shown.</summary>
        bool FilterResults { get; set; }

        string SearchText { get; set; }

        Searching.ISearchCriterionBase CurrentSearchCriterion { get; set; }

        void PerformSearch(bool forward, bool forceProceeding);

        void ClearAllMatches();
    }
}

namespace torneTec.Visualization.Searching
{
    using System.Collections.Generic;

    public delegate void VoidEventHandler();

    public delegate void BoolEventHandler(bool value);

    public delegate void StringEventHandler(string text);

    public delegate void SearchCriterionEventHandler(ISearchCriterionBase oldCriterion, ISearchCriterionBase newCriterion);

    /// <summary>
    /// The control that hosts a search tool bar: the items to search and the ones that matched.
    /// </summary>
    public interface ISearchToolBarSite
    {
        List<ISearchBarSearchItem> Items { get; }

        List<ISearchBarSearchItem> MatchedItems { get; }

        void Focus();
    }

    /// <summary>
    /// A criterion the user picks in the search tool bar, shown with its text, icon and tool tip.
    /// </summary>
    public interface ISearchCriterionBase
    {
        string Text { get; }

        object Icon { get; }

        string Tooltip { get; }
    }

    /// <summary>
    /// A criterion that decides by itself whether an item matches.
    /// </summary>
    public interface ISearchCriterionBool : ISearchCriterionBase
    {
        bool? Search(object target);
    }

    /// <summary>
    /// A criterion that matches the search text against an item.
    /// </summary>
    public interface ISearchCriterionText : ISearchCriterionBase
    {
    }

    /// <summary>
    /// A text criterion that can match plainly or by regular expression.
    /// </summary>
    public interface ISearchCriterionText2 : ISearchCriterionText
    {
        bool Search(object target, string searchText, bool regularExpression);
    }
}
