using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// AUTOSAR V4.0.0/V4.5.2, ADT IValueGroup.
    /// </summary>
    public partial interface IValueGroup : ISwValues_ChoiceItem, IValueGroup_ChoiceItem
    {
        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, PROPERTY ValueGroup.label.
        /// </summary>
        IMultilanguageLongName Label
        {
            // Label is settable directly. CreateLabel below builds a new IMultilanguageLongName
            // and adds it to Label.
            get;
            set;
        }

        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, AGGR ValueGroup.choiceItems.
        /// </summary>
        IValueGroup_ChoiceItemsCollection ChoiceItems
        {
            // This property is get-only. The collection is mixed, holding numbers, strings,
            // variation points and nested value groups, so one group can contain other groups.
            get;
        }

        #region Creation
        /// <summary>
        /// Creates a new IMultilanguageLongName and adds it to Label.
        /// </summary>
        /// <returns>The newly created IMultilanguageLongName</returns>
        IMultilanguageLongName CreateLabel();
        #endregion Creation
    }

}
