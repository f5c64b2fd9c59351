/*
 * Provides a Windows Forms tool strip that searches a tree of items supplied by an
 * ISearchToolBarSite owner and writes the results back into the owner's MatchedItems list.
 * Initialize builds the text box, the criterion drop-down and the buttons, and applies Show*,
 * Watermark and criterion values that were set before it ran. Typing, picking a criterion or
 * toggling RegEx leads to PerformSearch, which rebuilds the matches through a recursive walk and
 * raises MatchingItemsChanged and SearchFinished. The allowSerach flag gates searching: text edits
 * and criterion choices set it, and AbortSearch clears it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using torneTec.Visualization.Searching;
using torneTec.Common.Types.Visualization;

namespace torneTec.Visualization
{
    public class SearchToolBar : ToolStrip, ISearchToolBar, ISearchToolBarConfiguration
    {
        /// <summary>
        /// PerformSearch and HighlightMatches do nothing while this is false. Text edits, criterion
        /// changes and drop-down clicks set it, and AbortSearch clears it, so after an abort
        /// nothing is searched until the user acts again.
        /// </summary>
        public bool allowSerach = false;

        #region FIELDS
        ToolStripButton buttonFilterResults;
        ToolStripButton buttonHighlightMatches;
        ToolStripButton buttonNext;
        ToolStripButton buttonPrev;
        ToolStripButton buttonRegEx;
        ToolStripDropDownButton buttonSearchCrit;

        /// <summary>
        /// These flags are kept apart from the buttons so the Show* properties can be set before
        /// Initialize creates the buttons. Initialize copies them onto the new items.
        /// </summary>
        bool showFiter = true;
        bool showHighlightAll = true;
        bool showRegEx = true;
        bool showSearchCriterion = true;
        bool showSelectNextPrev = true;
        bool showTextField = true;

        /// <summary>
        /// OnHighlightAllMatches captures these views of the current selection, and
        /// HighlightMatchesRecursive uses them. Both stay null until the first full search, so
        /// HighlightMatches marks nothing as matching before then.
        /// </summary>
        ISearchCriterionBool currentFlagCriterion;
        ISearchCriterionBase currentlySelectedSearchCriterion;
        ISearchCriterionText2 currentTextCriterion;
        /// <summary>
        /// This exists only while a delayed search is pending. StartPerformSearch disposes it and
        /// sets it back to null.
        /// </summary>
        Timer delayTimer = null;
        /// <summary>
        /// This is set only while AbortSearch empties the text box, so the resulting text change
        /// neither starts another search nor aborts again.
        /// </summary>
        bool ignoreTextChange = false;
        /// <summary>
        /// HighlightMatchesRecursive sets this when any item's Matching flag flips, and it is reset
        /// right after MatchingItemsChanged is raised, so one walk raises the event at most once.
        /// </summary>
        bool matchedItemsChanged = false;
        ISearchToolBarSite owner;
        ToolBarTextBox textBoxSearchPhrase;
        string watermark;
        #endregion


        #region C T O R
        /// <summary>
        /// Stores the owner and hooks the strip's own Click. No child items exist until Initialize
        /// runs.
        /// </summary>
        public SearchToolBar (ISearchToolBarSite owner)
        {
            this.owner = owner;

            this.Click += NavigatorToolStrip_Click;
        }
        #endregion
        #region P R O P E R T I E S
        /// <summary>
        /// Initialize reads this list once, in list order. That order becomes the drop-down order
        /// and the image index that UpdateSearchCritButton uses. Criteria added after Initialize do
        /// not appear in the drop-down.
        /// </summary>
        public List<ISearchCriterionBase> AvailableSearchCriteria
        { get; } = new List<ISearchCriterionBase>();

        /// <summary>
        /// Number of milliseconds after entering search text when the search is started when <see cref="DelaySearch"/>
        /// is <see langword="true"/>.
        /// </summary>
        /// <seealso cref="DelaySearch"/>
        public int DelaySearchTime { get; set; } = 700;

        /// <inheritdoc />
        public override bool Focused
        {
            // Reports focus if the strip itself or any hosted control, such as the search text
            // box, has it. The loop stops at the first focused host.
            get
            {
                bool focused = base.Focused;
                for (int i = 0; i < Items.Count && !focused; i++)
                {
                    if (Items[i] is ToolStripControlHost host)
                    {
                        focused = host.Focused;
                    }
                }

                return focused;
            }
        }


        bool MatchExists
        {
            // This is false when there is no owner, no MatchedItems list or an empty list. It
            // drives the enabled state of the navigation and highlight buttons.
            get { return owner != null && owner.MatchedItems != null && owner.MatchedItems.Count > 0; }

        }


        public ISearchCriterionBase CurrentSearchCriterion
        {
            // Stores the value. Then, if the criterion button exists and reports itself visible,
            // it finds the drop-down item with the same Text and adopts that item's Tag, so a
            // criterion that is equal by text is replaced by the instance the drop-down holds.
            // Before Initialize the value is only stored, because OnSearchCriterionChanged returns
            // early.
            set
            {
                //set the SearchCriterionButton to the selected one:
                var oldSearchCriterion = currentlySelectedSearchCriterion;
                currentlySelectedSearchCriterion = value;

                if (buttonSearchCrit is object && buttonSearchCrit.Visible)
                {
                    for (int i = 0; i < buttonSearchCrit.DropDownItems.Count; i++)
                    {
                        if (buttonSearchCrit.DropDownItems[i].Text.Equals(currentlySelectedSearchCriterion.Text))
                        {
                            buttonSearchCrit.ImageIndex = i;
                            buttonSearchCrit.ToolTipText = buttonSearchCrit.DropDownItems[i].Text;
                            currentlySelectedSearchCriterion = buttonSearchCrit.DropDownItems[i].Tag as ISearchCriterionBase;
                            buttonSearchCrit.Tag = currentlySelectedSearchCriterion;
                            UpdateButtonStates();
                            break;
                        }
                    }
                }

                // This is a reference comparison, so choosing the criterion that is already
                // current raises nothing and starts no new search.
                if (oldSearchCriterion != currentlySelectedSearchCriterion)
                {
                    // OnSearchCriterionChanged runs before the public event, so handlers see the
                    // search already redone or aborted.
                    OnSearchCriterionChanged();
                    SearchCriterionChanged?.Invoke(oldSearchCriterion, currentlySelectedSearchCriterion);
                }
            }

            get
            {
                return currentlySelectedSearchCriterion;
            }
        }


        /// <summary>
        /// Determines whether only matching items shall be displayed.
        /// <para><see langword="true"/>: Only matching items are displayed.</para>
        /// <para><see langword="false"/>: Show all items, but highlight matches.</para>
        /// </summary>
        /// <seealso cref="ISearchToolBar.FilterResults"/>
        public bool FilterResults
        {
            get
            {
                return buttonFilterResults.Checked;
            }

            // Setting a value that differs from the current one raises the button's
            // CheckedChanged, so FilterStateChanged fires for programmatic changes as well as for
            // clicks.
            set
            {
                buttonFilterResults.Checked = value;
            }
        }


        public bool RegEx
        {
            get
            {
                return buttonRegEx.Checked;
            }
            // Unlike a click on the button, this setter only changes the checked state: it raises
            // no RegExStateChanged and starts no search.
            set
            {
                buttonRegEx.Checked = value;
            }
        }

        
        /// <inheritdoc />
        public string SearchText
        {
            get
            {
                return textBoxSearchPhrase.Text;
            }

            // The assignment goes through the text box's TextChanged handler, so it can start,
            // delay or abort a search just as typing does.
            set
            {
                textBoxSearchPhrase.Text = value;
            }
        }

        
        /// <inheritdoc />
        public string Watermark
        {
            get { return watermark; }

            set
            {
                // The value is kept in a field too, so a watermark set before Initialize is
                // applied when the text box is created.
                watermark = value;

                if (textBoxSearchPhrase != null)
                {
                    textBoxSearchPhrase.Watermark = value;
                }
            }
        }


        /// <summary>
        /// Determines whether searching will delayed slightly after typing in the search text control.<br />
        /// This prevents too many search requests when typing fast.<br />
        /// The default value is <see langword="false" />.<br />
        /// </summary>
        public bool DelaySearch { get; set; }


        /// <summary>
        /// Get or sets whether to show the filter results button.
        /// </summary>
        public bool ShowFiter
        {
            // Like the other Show* setters, this changes the button only if Initialize has already
            // created it, and it always stores the flag for Initialize.
            set
            {
                if (buttonFilterResults != null)
                {
                    buttonFilterResults.Visible = value;
                }

                showFiter = value;
            }

            get
            {
                return showFiter;
            }
        }

        /// <summary>
        /// Get or sets whether to show the highlight all matches previous results button.
        /// </summary>
        public bool ShowHighlightAll
        {
            set
            {
                if (buttonHighlightMatches != null)
                {
                    buttonHighlightMatches.Visible = value;
                }

                showHighlightAll = value;
            }

            get
            {
                return showHighlightAll;
            }
        }


        /// <summary>
        /// Get or sets whether to show the RegEx button.
        /// </summary>
        public bool ShowRegEx
        {
            set
            {
                if (buttonRegEx != null)
                {
                    buttonRegEx.Visible = value;
                }

                showRegEx = value;
            }

            get
            {
                return showRegEx;
            }
        }


        /// <summary>
        /// Get or sets whether to show the search criterion button.
        /// </summary>
        public bool ShowSearchCriterion
        {
            set
            {
                if (buttonSearchCrit != null)
                {
                    buttonSearchCrit.Visible = value;
                }

                showSearchCriterion = value;
            }

            get
            {
                return showSearchCriterion;
            }
        }

        /// <summary>
        /// Get or sets whether to show the "select next" and "select previous" buttons.
        /// </summary>
        public bool ShowSelectNextPrev
        {
            // One flag drives both the next and the previous button.
            set
            {
                if (buttonNext != null)
                {
                    buttonNext.Visible = value;
                }

                if (buttonPrev != null)
                {
                    buttonPrev.Visible = value;
                }

                showSelectNextPrev = value;
            }

            get
            {
                return showSelectNextPrev;
            }
        }

        /// <summary>
        /// Get or sets whether to show the search text box.
        /// </summary>
        public bool ShowTextField
        {
            set
            {
                if (textBoxSearchPhrase != null)
                {
                    textBoxSearchPhrase.Visible = value;
                }

                showTextField = value;
            }

            get
            {
                return showTextField;
            }
        }
        #endregion


        #region EVENTS
        /// <summary>
        /// Is fired whenever the search gets cancelled.<br/>
        /// (After the search got cleaned up by the <see cref="SearchToolBar"/> instance.)
        /// <br/>
        /// After <see cref="SearchAborting"/> is fired.
        /// </summary>
        public event VoidEventHandler SearchAborted;

        /// <summary>
        /// Is fired whenever the search gets cancelled.<br/>
        /// (Before the search is cleaned up by the <see cref="SearchToolBar"/> instance.)
        /// <br/>
        /// Before <see cref="SearchAborted"/> is fired.
        /// </summary>
        public event VoidEventHandler SearchAborting;


        /// <inheritdoc />
        public event VoidEventHandler SelectNextMatch;

        /// <inheritdoc />
        public event VoidEventHandler SearchFinished;

        /// <inheritdoc />
        public event BoolEventHandler FilterStateChanged;

        /// <inheritdoc />
        public event BoolEventHandler RegExStateChanged;

        /// <inheritdoc />
        public event VoidEventHandler SelectPreviousMatch;

        /// <inheritdoc />
        public event VoidEventHandler HighlightAllMatches;

        /// <inheritdoc />
        public event VoidEventHandler MatchingItemsChanged;

        /// <inheritdoc />
        public event StringEventHandler SearchTextChanged;

        /// <inheritdoc />
        public event SearchCriterionEventHandler SearchCriterionChanged;
        #endregion


        #region METHODS
        /// <inheritdoc />
        public void ClearAllMatches()
        {
            // Expects owner and its MatchedItems to be set. The lambda's value is the false it
            // assigns, so Any never finds a true result and visits every item, resetting each
            // Matching flag before the list is emptied. Nothing is raised when the list is already
            // empty.
            if (0 < owner.MatchedItems.Count)
            {
                owner.MatchedItems.Any(i => i.Matching = false);
                owner.MatchedItems.Clear();

                MatchingItemsChanged?.Invoke();
                // The flag is reset so a later walk does not report flips that have already been
                // announced.
                matchedItemsChanged = false;
            }
        }


        /// <inheritdoc />
        public void HighlightMatches(ISearchBarSearchItem item)
        {
            // Evaluates one item and its descendants with the criteria captured by the last full
            // search. It adds to MatchedItems without clearing it first, then raises
            // MatchingItemsChanged only if some item's state flipped.
            if (allowSerach)
            {
                HighlightMatchesRecursive(item);

                if (matchedItemsChanged)
                {
                    MatchingItemsChanged?.Invoke();

                    matchedItemsChanged = false;
                }
            }
        }


        public virtual void Initialize()
        {
            Name = "Search Toolbar";

            // The strip's ImageList holds the criterion icons at indices 0 to n-1, followed by the
            // five button images, so each button's index is derived from imageIndex after the
            // criterion loop.
            ImageList = new ImageList();
            ImageList.ColorDepth = ColorDepth.Depth32Bit;

            // text box
            textBoxSearchPhrase = new ToolBarTextBox();
            Items.Add(textBoxSearchPhrase);
            textBoxSearchPhrase.Width = 123;
            textBoxSearchPhrase.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            textBoxSearchPhrase.TextChanged += TextBox_TextChanged;
            textBoxSearchPhrase.KeyDown += TextBox_KeyDown;
            textBoxSearchPhrase.Visible = showTextField;
            textBoxSearchPhrase.Name = "textbox searchphrase";
            textBoxSearchPhrase.Watermark = watermark;

            // button Search Criterion
            buttonSearchCrit = new ToolStripDropDownButton();
            buttonSearchCrit.DisplayStyle = ToolStripItemDisplayStyle.Image;

            buttonSearchCrit.DropDown.ImageList = new ImageList();
            buttonSearchCrit.DropDown.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            buttonSearchCrit.Name = "button criterion";
            buttonSearchCrit.Text = "button criterion";
            buttonSearchCrit.DropDownOpening += ButtonSearchCrit_DropDownOpening;

            // Each criterion icon goes into both image lists at the same index as its drop-down
            // item, which lets the selection code use a drop-down position as the button's image
            // index.
            int imageIndex = 0;
            foreach (ISearchCriterionBase criterion in AvailableSearchCriteria)
            {
                ImageList.Images.Add((Image)criterion.Icon);
                buttonSearchCrit.DropDown.ImageList.Images.Add((Image)criterion.Icon);

                ToolStripItem item = buttonSearchCrit.DropDownItems.Add(criterion.Text);
                item.ImageIndex = imageIndex;
                item.ToolTipText = criterion.Tooltip;
                item.Tag = criterion;

                imageIndex++;
            }

            buttonSearchCrit.DropDownItemClicked += ButtonSearchCrit_DropDownItemClicked;
            Items.Add(buttonSearchCrit);
            buttonSearchCrit.Visible = showSearchCriterion;


            // next button:
            ImageList.Images.Add(VisualizationResources.findNext);
            buttonNext = new ToolStripButton();
            buttonNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            // Here imageIndex already equals the criterion count, which is the index of the image
            // just added.
            buttonNext.ImageIndex = imageIndex;
            buttonNext.ToolTipText = VisualizationResources.FindNextMatchTooltip;
            Items.Add(buttonNext);
            buttonNext.Click += ButtonNext_Click;
            buttonNext.Visible = showSelectNextPrev;
            buttonNext.Name = "button next";
            buttonNext.Text = "button next";

            // prev button:
            ImageList.Images.Add(VisualizationResources.findPrev);
            buttonPrev = new ToolStripButton();
            buttonPrev.DisplayStyle = ToolStripItemDisplayStyle.Image;
            buttonPrev.ImageIndex = ++imageIndex;
            buttonPrev.ToolTipText = VisualizationResources.FindPreviousMatchTooltip;
            Items.Add(buttonPrev);
            buttonPrev.Click += ButtonPrev_Click;
            buttonPrev.Visible = showSelectNextPrev;
            buttonPrev.Name = "button prev";
            buttonPrev.Text = "button prev";

            // Highlight Matches button
            ImageList.Images.Add(VisualizationResources.highlight_matches);
            buttonHighlightMatches = new ToolStripButton();
            buttonHighlightMatches.DisplayStyle = ToolStripItemDisplayStyle.Image;
            buttonHighlightMatches.ImageIndex = ++imageIndex;
            buttonHighlightMatches.ToolTipText = VisualizationResources.HighlightMatchesTooltip;
            Items.Add(buttonHighlightMatches);
            buttonHighlightMatches.Click += ButtonHighlightMatches_Click;
            buttonHighlightMatches.Visible = showHighlightAll;
            buttonHighlightMatches.Name = "button highlight all matches";
            buttonHighlightMatches.Text = "button highlight all matches";

            // Show Regular expression button
            ImageList.Images.Add(VisualizationResources.regularexpression);
            buttonRegEx = new ToolStripButton();
            buttonRegEx.DisplayStyle = ToolStripItemDisplayStyle.Image;
            buttonRegEx.ImageIndex = ++imageIndex;
            buttonRegEx.ToolTipText = VisualizationResources.SearchWithRegExToolTip;
            Items.Add(buttonRegEx);
            buttonRegEx.Click += ButtonRegEx_Click;
            buttonRegEx.Visible = showRegEx;
            buttonRegEx.Name = "button regex";
            buttonRegEx.Text = "button regex";

            // Results filter button:
            ImageList.Images.Add(VisualizationResources.filter);
            buttonFilterResults = new ToolStripButton();
            buttonFilterResults.DisplayStyle = ToolStripItemDisplayStyle.Image;
            buttonFilterResults.ImageIndex = ++imageIndex;
            buttonFilterResults.ToolTipText = VisualizationResources.FilterResultsToolTip;
            Items.Add(buttonFilterResults);
            buttonFilterResults.Click += ButtonFilterResults_Click;
            buttonFilterResults.CheckedChanged += ButtonFilterResults_CheckedChanged;
            buttonFilterResults.Visible = showFiter;
            buttonFilterResults.Name = "button filter";
            buttonFilterResults.Text = "button filter";

            // Picks the initial criterion without raising SearchCriterionChanged or searching. A
            // criterion set before Initialize is matched by Text and replaced by the drop-down's
            // instance; otherwise the first drop-down item is used.
            if (0 < buttonSearchCrit.DropDownItems.Count)
            {
                // set the criterion to the first search item if available:
                if (currentlySelectedSearchCriterion != null)
                {
                    for (int i = 0; i < buttonSearchCrit.DropDownItems.Count; i++)
                    {
                        if (buttonSearchCrit.DropDownItems[i].Text.Equals(currentlySelectedSearchCriterion.Text))
                        {
                            buttonSearchCrit.ImageIndex = i;
                            buttonSearchCrit.ToolTipText = buttonSearchCrit.DropDownItems[i].Text;
                            currentlySelectedSearchCriterion = buttonSearchCrit.DropDownItems[i].Tag as ISearchCriterionBase;
                            buttonSearchCrit.Tag = currentlySelectedSearchCriterion;

                            break;
                        }
                    }
                }
                else
                {
                    buttonSearchCrit.ImageIndex = 0;
                    buttonSearchCrit.ToolTipText = buttonSearchCrit.DropDownItems[0].Text;
                    currentlySelectedSearchCriterion = buttonSearchCrit.DropDownItems[0].Tag as ISearchCriterionBase;

                    buttonSearchCrit.Tag = currentlySelectedSearchCriterion;
                }
            }
            else
            {
                // Disable all controls:
                textBoxSearchPhrase.Enabled = false;
                // The RegEx and filter buttons stay enabled. The UpdateButtonStates call below
                // sets prev, next and highlight again from MatchExists.
                buttonSearchCrit.Enabled = false;
                buttonPrev.Enabled = false;
                buttonNext.Enabled = false;
                buttonHighlightMatches.Enabled = false;
            }

            // This call also applies the text box colour, and it empties and disables the text box
            // when the chosen criterion is flag-only.
            UpdateButtonStates();
        }


        /// <inheritdoc />
        public void PerformSearch(bool forward, bool forceProceeding)
        {
            // Does nothing unless allowSerach is set. When the owner has items, it re-runs the
            // full match walk and raises SearchFinished; when the owner has none, it silently
            // drops existing matches.
            if (allowSerach)
            {
                if (owner.Items.Count > 0)
                {

                    // The old state is captured before the walk so the case with no matches before
                    // and after can be detected below.
                    bool oldMatchExists = MatchExists;

                    // Falls back to the criterion stored in the drop-down button's Tag when none
                    // has been selected yet.
                    if (currentlySelectedSearchCriterion == null)
                    {
                        // assert that something is selected
                        currentlySelectedSearchCriterion = buttonSearchCrit.Tag as ISearchCriterionBase;
                    }

                    // A non-flag criterion with empty text returns here without raising
                    // SearchFinished and without refreshing the buttons.
                    if (string.IsNullOrEmpty(textBoxSearchPhrase.Text) && !(CurrentSearchCriterion is ISearchCriterionBool))
                    {
                        return;
                    }
                    else
                    {
                        OnHighlightAllMatches();
                    }

                    // fire the event when there haven't been any matches before
                    // and there aren't any matches, now:
                    if (!MatchExists && !oldMatchExists)
                    {
                        // When matches existed before, the clear or the flips during the walk have
                        // already raised the event. This call covers the remaining case, so
                        // listeners hear about every completed search.
                        MatchingItemsChanged?.Invoke();
                    }

                    SearchFinished?.Invoke();
                }
                else
                {
                    // With no items to search, stale matches are dropped without raising
                    // MatchingItemsChanged.
                    if (MatchExists)
                    {
                        owner.MatchedItems.Any(i => i.Matching = false);
                        owner.MatchedItems.Clear();
                    }
                }

                UpdateButtonStates();
            }
        }


        /// <inheritdoc />
        public virtual void UpdateButtonStates()
        {
            // Requires Initialize to have run. The navigation and highlight-all buttons follow
            // MatchExists. The text box turns salmon only when it holds text and nothing matches:
            // typing a phrase with no match gives salmon, while an empty box keeps the window
            // colour.
            bool matchExists = this.MatchExists;

            buttonPrev.Enabled = matchExists;
            buttonNext.Enabled = matchExists;
            buttonHighlightMatches.Enabled = matchExists;

            if (textBoxSearchPhrase.Text.Length == 0 || matchExists)
            {
                textBoxSearchPhrase.BackColor = SystemColors.Window;
            }
            else
            {
                textBoxSearchPhrase.BackColor = Color.Salmon;
            }

            // A criterion that is a flag but not a text criterion needs no phrase, so the box is
            // emptied and disabled. Other criteria do not re-enable the box here; the drop-down
            // click handler does that.
            if (currentlySelectedSearchCriterion is ISearchCriterionBool && !(currentlySelectedSearchCriterion is ISearchCriterionText))
            {
                textBoxSearchPhrase.Text = string.Empty;
                textBoxSearchPhrase.Enabled = false;
            }
        }
        #endregion


        #region U T I L I T I E S
        /// <summary>
        /// Aborts the search, clears all matches and stops any activity the search started.
        /// </summary>
        protected internal virtual void AbortSearch()
        {
            // Order matters here. SearchAborting fires while the matches still exist, the text
            // clear is wrapped in ignoreTextChange so OnSearchTextChanged does not abort again
            // recursively, and allowSerach is cleared only after the cleanup, just before
            // SearchAborted.
            SearchAborting?.Invoke();

            ignoreTextChange = true;
            // TextBox_TextChanged still raises SearchTextChanged for this clear; only the search
            // logic is skipped.
            textBoxSearchPhrase.Text = string.Empty;
            ClearAllMatches();
            UpdateButtonStates();
            ignoreTextChange = false;

            allowSerach = false;

            SearchAborted?.Invoke();
        }


        /// <summary>
        /// Unhooks the handlers listed below, stops and disposes any pending delay timer so no
        /// delayed search runs after disposal, and drops the owner reference before the base
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (textBoxSearchPhrase != null)
            {
                textBoxSearchPhrase.TextChanged -= TextBox_TextChanged;

                textBoxSearchPhrase.KeyDown -= TextBox_KeyDown;
            }

            if (buttonSearchCrit != null)
            {
                buttonSearchCrit.DropDownItemClicked -= ButtonSearchCrit_DropDownItemClicked;
                buttonSearchCrit.DropDownOpening -= ButtonSearchCrit_DropDownOpening;
            }

            if (buttonPrev != null)
            {
                buttonPrev.Click -= ButtonPrev_Click;
            }

            if (buttonNext != null)
            {
                buttonNext.Click -= ButtonNext_Click;
            }

            if (buttonHighlightMatches != null)
            {
                buttonHighlightMatches.Click -= ButtonHighlightMatches_Click;
            }

            if (buttonFilterResults != null)
            {
                buttonFilterResults.Click -= ButtonFilterResults_Click;
            }

            delayTimer?.Stop();
            delayTimer?.Dispose();
            delayTimer = null;

            owner = null;
            
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fires after the search criterion got changed.
        /// </summary>
        protected virtual void OnSearchCriterionChanged()
        {
            // Before Initialize the controls do not exist; Initialize applies the selection.
            if (textBoxSearchPhrase == null)
            {
                return;
            }

            // Clear the search results when another criterion than a bool one is
            // activated but no search text is provided:
            if (CurrentSearchCriterion == null ||
                (CurrentSearchCriterion is ISearchCriterionText 
                && string.IsNullOrEmpty(textBoxSearchPhrase?.Text) 
                && !(CurrentSearchCriterion is ISearchCriterionBool))
                )
            {
                // A text criterion with no phrase clears everything instead of searching.
                AbortSearch();
            }
            else
            {
                // Set before PerformSearch, which would otherwise do nothing after an earlier
                // abort, such as one caused by the drop-down handler clearing the text under the
                // old criterion. A criterion that is neither a text nor a flag criterion, with
                // empty text, reaches PerformSearch, which then returns early.
                allowSerach = true;

                // Otherwise perform a search:
                PerformSearch(true, false);
            }

            UpdateButtonStates();
        }


        /// <summary>
        /// Fires when the search text changed.
        /// </summary>
        protected virtual void OnSearchTextChanged(string text)
        {
            // Skipped while AbortSearch clears the box. Otherwise any edit re-enables searching,
            // and emptying the box under a non-flag criterion aborts instead, after which
            // AbortSearch clears allowSerach again.
            if (!ignoreTextChange)
            {
                allowSerach = true;
                // Clear the search results when a search text is provided, only:
                if (string.IsNullOrEmpty(textBoxSearchPhrase.Text) && !(CurrentSearchCriterion is ISearchCriterionBool))
                {
                    AbortSearch();

                    UpdateButtonStates();
                }
                else
                {
                    // The delay applies only to non-empty text with a positive DelaySearchTime, so
                    // an empty box under a flag criterion is searched at once.
                    if (DelaySearch && DelaySearchTime > 0 && !string.IsNullOrEmpty(textBoxSearchPhrase.Text))
                    {
                        // start delay mode:
                        if (delayTimer is null)
                        {
                            // The interval is read only when the timer is created, so changing
                            // DelaySearchTime affects the next pending search, not one that is
                            // already waiting.
                            delayTimer = new Timer()
                            {
                                Interval = DelaySearchTime
                            };

                            delayTimer.Tick += (sender, args) =>
                            {
                                StartPerformSearch();
                            };

                            delayTimer.Start();
                        }
                        else
                        {
                            // Restarting resets the countdown. With 700 ms and keys typed 300 ms
                            // apart, the search runs 700 ms after the last key.
                            delayTimer.Stop();
                            delayTimer.Start();
                        }
                    }
                    else
                    {
                        // An immediate search also disposes any timer still pending from earlier
                        // delayed typing, so that stale tick does not run a second search.
                        StartPerformSearch();
                    }
                }
            }
        }


        /// <summary>
        /// Register the menu item that is currently <see cref="ToolStripItem.Selected"/>,
        /// and update the search criterion button.
        /// </summary>
        protected void UpdateSearchCritButton()
        {
            // Uses the position in AvailableSearchCriteria as the image index, which matches the
            // icon order Initialize built; a criterion that is not in the list gives -1. The
            // tooltip becomes the criterion's Tooltip, replacing the item text that the setter
            // used.
            int imageIndex = AvailableSearchCriteria.IndexOf(CurrentSearchCriterion);
            buttonSearchCrit.ToolTipText = CurrentSearchCriterion.Tooltip;
            buttonSearchCrit.ImageIndex = imageIndex;
            buttonSearchCrit.Tag = CurrentSearchCriterion;
        }
        #endregion


        #region E V E N T   H A N D L E R S
        void ButtonFilterResults_CheckedChanged(object sender, EventArgs e)
        {
            // This runs for clicks and for programmatic FilterResults changes alike.
            FilterStateChanged?.Invoke(buttonFilterResults.Checked);

            UpdateButtonStates();
        }

        void ButtonFilterResults_Click(object sender, EventArgs e)
        {
            // The click toggles the state by hand, and the CheckedChanged handler then does the
            // notification.
            buttonFilterResults.Checked = !buttonFilterResults.Checked;
        }

        void ButtonHighlightMatches_Click(object sender, EventArgs e)
        {
            HighlightAllMatches?.Invoke();
        }

        void ButtonNext_Click(object sender, EventArgs e)
        {
            // The strip only forwards the request; moving between matches is left to the
            // subscribers of this event and of SelectPreviousMatch.
            SelectNextMatch?.Invoke();
        }

        void ButtonPrev_Click(object sender, EventArgs e)
        {
            SelectPreviousMatch?.Invoke();
        }


        void ButtonRegEx_Click(object sender, EventArgs e)
        {
            // The order is: toggle, notify listeners, then search again in the new mode.
            // PerformSearch is skipped while allowSerach is false.
            buttonRegEx.Checked = !buttonRegEx.Checked;

            RegExStateChanged?.Invoke(buttonRegEx.Checked);

            this.PerformSearch(true, false);
            UpdateButtonStates();
        }


        void ButtonSearchCrit_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The text box is adjusted before the criterion is assigned, so a TextChanged raised
            // by clearing it is handled under the previous criterion. The assignment that follows
            // re-enables searching and then searches or aborts for the new criterion.
            allowSerach = true;

            var criterion = e.ClickedItem.Tag as ISearchCriterionBase;
            if (criterion is ISearchCriterionBool && !(criterion is ISearchCriterionText))
            {
                textBoxSearchPhrase.Text = string.Empty;
                textBoxSearchPhrase.Enabled = false;
                allowSerach = true;
            }
            else
            {
                // Enable the searchbox:
                textBoxSearchPhrase.Enabled = true;
                allowSerach = true;
            }

            // Nothing more happens when the clicked criterion is already the current one.
            CurrentSearchCriterion = criterion;

            // This runs after the setter, so the button's tooltip and image reflect the clicked
            // criterion even when the setter found no item with matching text.
            UpdateSearchCritButton();
        }


        void ButtonSearchCrit_DropDownOpening(object sender, EventArgs eventArgs)
        {
            // Recalculate the direction in which the drop down opens based on
            // the location of the button and the size of the drop down:
            Point buttonLocationOnScreen = PointToScreen(buttonSearchCrit.Bounds.Location);

            // These are the bounds of the screen that contains this strip, which can be any
            // monitor.
            Rectangle primaryMonitorArea = Screen.FromControl(this).Bounds;

            int dropDownWidth = buttonSearchCrit.DropDown.Bounds.Width;

            // For example, with the button at screen X 1800, a drop-down width of 300 and a right
            // edge of 1920, 1800 + 150 = 1950 exceeds 1920, so the drop-down opens BelowLeft.
            buttonSearchCrit.DropDownDirection =
                (buttonLocationOnScreen.X + dropDownWidth / 2) <= primaryMonitorArea.Right
                    ? ToolStripDropDownDirection.BelowRight
                    : ToolStripDropDownDirection.BelowLeft;
        }

        #endregion

        IntPtr GetWindowHandle()
        {
            IntPtr result = IntPtr.Zero;

            if (this.InvokeRequired)
            {
                result = (IntPtr) this.Invoke(new Func<IntPtr>(this.GetWindowHandle));
            }
            else
            {
                result = this.Handle;
            }

            return result;
        }


        /// <summary>
        /// Children are evaluated before their parent and in reverse order, and matches are
        /// inserted at index 0, so MatchedItems ends in tree order with each parent ahead of its
        /// children. For example, top-level A(a1, a2) and B(b1) walked from the end insert b1, B,
        /// a2, a1, A, which gives the list A, a1, a2, B, b1.
        /// </summary>
        void HighlightMatchesRecursive(ISearchBarSearchItem currentItem)
        {
            if (currentItem != null)
            {
                var oldMatchingState = currentItem.Matching;
                bool? match;

                if (currentItem.Items != null)
                {
                    for (int i = currentItem.Items.Count - 1; 0 <= i; i--)
                    {
                        this.HighlightMatchesRecursive(currentItem.Items[i]);
                    }
                }
                // A flag criterion decides first. If there is none, match is null and counts as
                // passing. The text criterion is consulted only when the flag passed or is absent,
                // so a criterion that is both requires both to match. With neither criterion, the
                // item does not match.
                match = this.currentFlagCriterion?.Search(currentItem.SearchTarget);

                if ((match ?? true) && this.currentTextCriterion != null)
                {
                    match = this.currentTextCriterion.Search(currentItem.SearchTarget, this.textBoxSearchPhrase.Text, this.buttonRegEx.Checked);
                }

                currentItem.Matching = match ?? false;

                // Don't show the parent item when it doesn't match itself:
                if (currentItem.Matching)
                {
                    if (!this.owner.MatchedItems.Contains(currentItem))
                    {
                        // The Contains check prevents duplicates when HighlightMatches walks an
                        // item that an earlier walk already listed.
                        this.owner.MatchedItems.Insert(0, currentItem);
                    }
                }
                else
                {
                    // An item is removed only when it was matching before this evaluation.
                    if (oldMatchingState)
                    {
                        if (this.owner.MatchedItems.Contains(currentItem))
                        {
                            owner.MatchedItems.Remove(currentItem);
                        }
                    }
                }

                // Only flips count: an item that matched before and still matches does not set the
                // flag.
                if (!this.matchedItemsChanged)
                {
                    if (oldMatchingState != currentItem.Matching)
                    {
                        this.matchedItemsChanged = true;
                    }
                }
            }
        }


        void NavigatorToolStrip_Click(object sender, EventArgs e)
        {
            // A click on the strip itself, when neither the strip nor a hosted control has focus,
            // hands focus to the parent control.
            if (this.Focused == false)
            {
                this.Parent.Focus();
            }
        }


        void OnHighlightAllMatches()
        {
            // Recomputes all matches from scratch. It captures the criterion views, clears the old
            // matches (which raises MatchingItemsChanged if any existed), then walks the top-level
            // items from the last to the first.
            string searchPhrase = textBoxSearchPhrase.Text;

            // The as-casts yield null for a view the criterion does not implement, and
            // HighlightMatchesRecursive treats null as "no such test".
            currentTextCriterion = currentlySelectedSearchCriterion as ISearchCriterionText2;
            currentFlagCriterion = currentlySelectedSearchCriterion as ISearchCriterionBool;

            // always start freshly
            this.ClearAllMatches();

            var items = owner.Items;
            for (int i = items.Count - 1; 0 <= i; i--)
            {
                this.HighlightMatchesRecursive(items[i]);
            }

            if (matchedItemsChanged)
            {
                MatchingItemsChanged?.Invoke();

                matchedItemsChanged = false;
            }
        }


        /// <summary>
        /// Called from the delay timer's Tick and directly from OnSearchTextChanged. Off the UI
        /// thread it re-enters itself through Invoke, so the search runs there. Afterwards the
        /// timer is stopped, disposed and set to null, so the next edit creates a fresh one.
        /// </summary>
        void StartPerformSearch()
        {
            if (base.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(this.StartPerformSearch));
            }
            else
            {
                this.PerformSearch(true, false);
            }

            delayTimer?.Stop();
            delayTimer?.Dispose();
            delayTimer = null;
        }


        void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Tab does not move focus within the strip; the key is swallowed and focus goes to the
            // owner.
            if (e.KeyCode == Keys.Tab)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.owner.Focus();
            }
        }


        void TextBox_TextChanged(object sender, EventArgs e)
        {
            // The search logic runs before SearchTextChanged is raised, so subscribers see the
            // updated matches. The event fires even when ignoreTextChange suppressed the search.
            string newText = textBoxSearchPhrase.Text;

            this.OnSearchTextChanged(newText);

            SearchTextChanged?.Invoke(newText);
        }
    }




}
