/*
 * Provides the property grid's search toolbar. The constructor registers five search criteria,
 * styles the strip and restores the last criterion and the filter flag from the grid's settings
 * service. It then wires grid and core change events so the search runs again. It also routes
 * search, navigation and filter events to the core's handlers. Changes to the criterion or the
 * filter state are written back under the "XGrid" settings section. Dispose unhooks every handler
 * and clears Grid.
 */
namespace torneTec.Visualization.PropertyGrid
{
    #region using directives ... with scope
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using torneTec.Visualization.PropertyGrid.Properties;
    using torneTec.Visualization.PropertyGrid.Searching;
    using torneTec.Visualization.Searching;

    using SearchToolBar = torneTec.Visualization.SearchToolBar;
    using IWriteSettings = torneTec.Common.Configuration.IWriteSettings;
    using IReadSettings = torneTec.Common.Configuration.IReadSettings;
    #endregion

    /// <summary>
    /// This class uses all SearchCriterions for search.
    /// </summary>
    [DesignerCategoryAttribute("")]
    sealed class GridSearchToolBar : SearchToolBar, IPropertyGridSearchToolBar
    {
        #region Construction
        /// <summary>
        /// Every member is reached through grid.Core, so a null grid throws a
        /// NullReferenceException here. The criteria must be added before the saved criterion is
        /// looked up, because that lookup searches AvailableSearchCriteria by Text.
        /// </summary>
        public GridSearchToolBar(XGrid grid)
            : base(grid.Core)
        {
            this.Grid = grid;

            // Add all available search criterions      
            this.AvailableSearchCriteria.Add(new SearchCriterionPropertyName());
            // The property name criterion, added just above, sits at index 0, which is the
            // fallback when a saved criterion text matches none of the registered criteria.
            this.AvailableSearchCriteria.Add(new SearchCriterionPropertyValue());
            this.AvailableSearchCriteria.Add(new SearchCriterionAllText());
            this.AvailableSearchCriteria.Add(new SearchCriterionColor());
            this.AvailableSearchCriteria.Add(new SearchCriterionFont());

            this.CanOverflow = true;
            this.ShowHighlightAll = false;
            this.ShowRegEx = false;
            this.ShowFiter = true;
            // The value goes to the base class's search delay setting, which defines its unit. The
            // delay is only active while DelaySearch is true, and OnFilterStateChanged sets that
            // flag.
            this.DelaySearchTime = 400;
            this.Watermark = Resources.SearchToolBarWatermarkPG;

            // set some properties with default value
            this.RenderMode = ToolStripRenderMode.Professional;
            this.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.GripStyle = ToolStripGripStyle.Hidden;

            // initialize
            Initialize();

            // get last search criterion from the settings
            var savedCriterion = Grid.ReadSettingsService?.ReadString("XGrid", "SearchCriterion", string.Empty) ?? string.Empty;
            // An empty string means either no stored value or no read service, since both the
            // null-conditional call and ?? give string.Empty. In that case the base class keeps
            // its own current criterion.
            if (savedCriterion != string.Empty)
            {
                // ... set this search criterion as current one
                this.CurrentSearchCriterion = this.AvailableSearchCriteria
                    .FirstOrDefault(crit => crit.Text == savedCriterion) ?? this.AvailableSearchCriteria[0];

                // ... update button color
                UpdateSearchCritButton();
            }

            // select all events to get informed when something changed in the grid
            Grid.SelectedObjectChanged += this.XGrid_SelectedObjectChanged;
            Grid.Core.ElementsChanged += this.Core_ElementsChanged;
            Grid.Core.PropertyValueChanged += this.Core_PropertyValueChanged;
            // Internal edits and external value changes go to the same handler, so either one
            // triggers a new search.
            Grid.Core.PropertyValueChangedExternal += this.Core_PropertyValueChanged;

            this.SearchFinished += Grid.Core.SearchToolBar_SearchFinished;
            this.SearchAborted += Grid.Core.SearchToolBar_SearchAborted;
            this.SelectNextMatch += Grid.Core.SearchToolBar_SelectNextMatch;
            this.SelectPreviousMatch += Grid.Core.SearchToolBar_SelectPreviousMatch;
            // The core's filter handler is subscribed before this class's own handler, so the core
            // reacts first when the filter state changes.
            this.FilterStateChanged += Grid.Core.SearchToolBar_FilterStateChanged;
            this.FilterStateChanged += this.OnFilterStateChanged;

            // If no read service exists, the null-conditional result is a null int?, and null == 1
            // is false. For example, a stored 1 turns filtering on, while 0 or a missing service
            // turns it off.
            this.FilterResults = Grid.ReadSettingsService?.ReadInt32("XGrid", "FilterResults", 0) == 1;
            // This handler is subscribed after the saved criterion is restored above, so the
            // restore does not write the same value back to settings.
            this.SearchCriterionChanged += OnSearchCriterionChanged;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Set once in the constructor and cleared to null in Dispose, after the handlers that
        /// dereference it have been removed.
        /// </summary>
        public XGrid Grid
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the default height of the tool strip.
        /// </summary>
        public int DefaultHeight => this.DefaultSize.Height;

        /// <summary>
        /// Gets or sets the search criterion to be used.
        /// </summary>
        public SearchCriterionType SearchCriterion
        {
            // Maps the current criterion back to the enum; the mapping lives in
            // GetSearchCriterion.
            get => GetSearchCriterion();

            set
            {
                SetSearchCriterion(value);
            }
        }
        #endregion

        #region External events
        /// <summary>
        /// Handles the SelectedObjectChanged event of the XGrid control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="eventArgs">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        public void XGrid_SelectedObjectChanged(object sender, EventArgs eventArgs)
        {
            CoreContentChanged();
        }

        /// <summary>
        /// Element changes, value changes and selection changes all end in CoreContentChanged.
        /// </summary>
        private void Core_ElementsChanged(object sender, ElementsChangedEventArgs e)
        {
            CoreContentChanged();
        }

        private void Core_PropertyValueChanged(object sender, PropertyValueChangedEventArgs propertyValueChangedEventArgs)
        {
            CoreContentChanged();
        }

        /// <summary>
        /// The search runs again only while the grid header is visible. Invalidate runs in every
        /// case, so the strip is repainted even when no search happens.
        /// </summary>
        private void CoreContentChanged()
        {
            // only search if search bar is visible
            if (Grid.HeaderVisible)
            {
                // search for sub elements
                this.PerformSearch(true, false);

                // update search bar button status
                this.UpdateButtonStates();
            }

            Invalidate();
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="GridSearchToolBar"/> and optionally releases the managed resources.
        /// </summary>
        ///<param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Because Grid is set to null below, a second Dispose(true) call skips the unhooking.
            // The unhooking covers every subscription made in the constructor.
            if (disposing && Grid != null)
            {
                // unregister event handlers
                Grid.SelectedObjectChanged -= this.XGrid_SelectedObjectChanged;
                Grid.Core.ElementsChanged -= this.Core_ElementsChanged;
                Grid.Core.PropertyValueChanged -= this.Core_PropertyValueChanged;
                Grid.Core.PropertyValueChangedExternal -= this.Core_PropertyValueChanged;

                this.SearchFinished -= Grid.Core.SearchToolBar_SearchFinished;
                this.SearchAborted -= Grid.Core.SearchToolBar_SearchAborted;
                this.SelectNextMatch -= Grid.Core.SearchToolBar_SelectNextMatch;
                this.SelectPreviousMatch -= Grid.Core.SearchToolBar_SelectPreviousMatch;
                this.FilterStateChanged -= Grid.Core.SearchToolBar_FilterStateChanged;
                this.FilterStateChanged -= this.OnFilterStateChanged;
                this.SearchCriterionChanged -= OnSearchCriterionChanged;

                // reset grid
                Grid = null;
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Filter Button
        /// <summary>
        /// DelaySearch follows the new filter state. The persisted value comes from the
        /// FilterResults property, not from the state argument, as 1 for true and 0 for false,
        /// matching the == 1 read in the constructor.
        /// </summary>
        private void OnFilterStateChanged(bool state)
        {
            this.DelaySearch = state;
            this.UpdateButtonStates();
            Grid.WriteSettingsService?.WriteInt32("XGrid", "FilterResults", this.FilterResults ? 1 : 0);
        }
        #endregion

        #region Private Methods
        private void OnSearchCriterionChanged(ISearchCriterionBase oldCriterion, ISearchCriterionBase newCriterion)
        {
            // Stores the criterion's display Text, which the constructor matches against Text when
            // it restores the criterion. A null newCriterion would throw here.
            Grid.WriteSettingsService?.WriteString("XGrid", "SearchCriterion", newCriterion.Text);
        }

        private void SetSearchCriterion(SearchCriterionType value)
        {
            // Enum.IsDefined rejects cast values outside the enum, such as
            // (SearchCriterionType)99. Those are ignored, and the current criterion stays
            // unchanged.
            if (Enum.IsDefined(typeof(SearchCriterionType), value))
            {
                ISearchCriterionBase sc = null;
                switch (value)
                {
                    case SearchCriterionType.PropertyName:
                        sc = this.AvailableSearchCriteria.FirstOrDefault(crit => crit.Text == Resources.SearchPropertyName_Text);
                        break;
                    case SearchCriterionType.PropertyValue:
                        sc = this.AvailableSearchCriteria.FirstOrDefault(crit => crit.Text == Resources.SearchPropertyValue_Text);
                        break;
                    case SearchCriterionType.All:
                        sc = this.AvailableSearchCriteria.FirstOrDefault(crit => crit.Text == Resources.SearchAllText_Text);
                        break;
                    case SearchCriterionType.Colors:
                        sc = this.AvailableSearchCriteria.FirstOrDefault(crit => crit.Text == Resources.SearchColors_Text);
                        break;
                    case SearchCriterionType.Fonts:
                        sc = this.AvailableSearchCriteria.FirstOrDefault(crit => crit.Text == Resources.SearchFonts_Text);
                        break;
                }

                // A resource text that matches no registered criterion leaves the current
                // criterion untouched, so the setter can silently do nothing.
                if (sc != null)
                {
                    this.CurrentSearchCriterion = sc;
                }
            }
        }

        /// <summary>
        /// Compares the current criterion's Text with each resource text in turn. The
        /// null-conditional makes a null current criterion fall through to the default.
        /// </summary>
        private SearchCriterionType GetSearchCriterion()
        {
            if (this.CurrentSearchCriterion?.Text == Resources.SearchPropertyName_Text)
            {
                return SearchCriterionType.PropertyName;
            }
            else if (this.CurrentSearchCriterion?.Text == Resources.SearchPropertyValue_Text)
            {
                return SearchCriterionType.PropertyValue;
            }
            else if (this.CurrentSearchCriterion?.Text == Resources.SearchAllText_Text)
            {
                return SearchCriterionType.All;
            }
            else if (this.CurrentSearchCriterion?.Text == Resources.SearchColors_Text)
            {
                return SearchCriterionType.Colors;
            }
            else if (this.CurrentSearchCriterion?.Text == Resources.SearchFonts_Text)
            {
                return SearchCriterionType.Fonts;
            }
            // Both a null criterion and an unrecognized text report PropertyName. As a result, the
            // getter cannot tell those cases apart from a real property name search.
            return SearchCriterionType.PropertyName;
        }
        #endregion
    }
}
