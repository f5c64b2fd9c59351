// The search of the property grid: what the grid's views offer to the search criteria (name, value,
// colour, font) and the five criteria that the grid's search tool bar lists. Missing from the
// sources; written from the views that implement them and from GridSearchToolBar.
namespace torneTec.Visualization.PropertyGrid.Searching
{
    using System.Text.RegularExpressions;
    using torneTec.Visualization.PropertyGrid.Properties;
    using torneTec.Visualization.Searching;

    /// <summary>A view whose property name can be searched.</summary>
    internal interface ISearchPropertyName
    {
        bool Search(string searchPhrase);

        bool Search(string searchPattern, bool withRegularExpressions);
    }

    /// <summary>A view whose displayed value can be searched.</summary>
    internal interface ISearchPropertyValue
    {
        bool Search(string searchPhrase);

        bool Search(string searchPattern, bool withRegularExpressions);
    }

    /// <summary>A name view that knows whether its property is a colour.</summary>
    internal interface ISearchPropertyColor
    {
        bool IsColor { get; }
    }

    /// <summary>A name view that knows whether its property is a font.</summary>
    internal interface ISearchPropertyFont
    {
        bool IsFont { get; }
    }

    internal abstract class GridSearchCriterion : ISearchCriterionText2
    {
        public abstract string Text { get; }

        /// <summary>A blank placeholder: the criteria's icons are missing from the sources.</summary>
        public object Icon { get; } = new System.Drawing.Bitmap(16, 16);

        public string Tooltip => this.Text;

        public abstract bool Search(object target, string searchText, bool regularExpression);

        protected static bool SearchName(object target, string searchText, bool regularExpression) =>
            target is ISearchPropertyName name && name.Search(searchText, regularExpression);

        protected static bool SearchValue(object target, string searchText, bool regularExpression) =>
            target is ISearchPropertyValue value && value.Search(searchText, regularExpression);
    }

    internal sealed class SearchCriterionPropertyName : GridSearchCriterion
    {
        public override string Text => Resources.SearchPropertyName_Text;

        public override bool Search(object target, string searchText, bool regularExpression) =>
            SearchName(target, searchText, regularExpression);
    }

    internal sealed class SearchCriterionPropertyValue : GridSearchCriterion
    {
        public override string Text => Resources.SearchPropertyValue_Text;

        public override bool Search(object target, string searchText, bool regularExpression) =>
            SearchValue(target, searchText, regularExpression);
    }

    internal sealed class SearchCriterionAllText : GridSearchCriterion
    {
        public override string Text => Resources.SearchAllText_Text;

        public override bool Search(object target, string searchText, bool regularExpression) =>
            SearchName(target, searchText, regularExpression) || SearchValue(target, searchText, regularExpression);
    }

    /// <summary>Finds colour properties whose name matches the text (all of them for an empty text).</summary>
    internal sealed class SearchCriterionColor : GridSearchCriterion
    {
        public override string Text => Resources.SearchColors_Text;

        public override bool Search(object target, string searchText, bool regularExpression) =>
            target is ISearchPropertyColor color && color.IsColor
            && (string.IsNullOrEmpty(searchText) || SearchName(target, searchText, regularExpression));
    }

    /// <summary>Finds font properties whose name matches the text (all of them for an empty text).</summary>
    internal sealed class SearchCriterionFont : GridSearchCriterion
    {
        public override string Text => Resources.SearchFonts_Text;

        public override bool Search(object target, string searchText, bool regularExpression) =>
            target is ISearchPropertyFont font && font.IsFont
            && (string.IsNullOrEmpty(searchText) || SearchName(target, searchText, regularExpression));
    }
}
