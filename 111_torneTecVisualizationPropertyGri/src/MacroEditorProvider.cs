namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Implements the string editor provider.
    /// </summary>
    public abstract class MacroEditorProvider : ComboBoxEditorProvider
    {
        /// <summary>
        ///     Gets a list of suggested string.
        /// </summary>
        /// <value>
        ///     The list.
        /// </value>
        public abstract string[] IntelliSenseList { get; }

        /// <summary>
        /// Gets a value indicating whether this instance is macro string available.
        /// </summary>
        /// <value><c>true</c> if this instance is macro string available; otherwise, <c>false</c>.</value>
        public virtual bool IsMacroStringAvailable
        {
            get
            {
                // Follows IsComboBoxListAvailable unless it is overridden.
                return this.IsComboBoxListAvailable;
            }
        }

        /// <summary>
        ///     Gets the items.
        /// </summary>
        /// <value>The items.</value>
        public override string[] Items
        {
            get
            {
                // The drop-down items are the suggestion list, so the combo list and the
                // suggestions always show the same strings.
                return this.IntelliSenseList;
            }
        }
    }
}
