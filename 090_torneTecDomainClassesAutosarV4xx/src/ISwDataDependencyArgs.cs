using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// List of all SW VARIABLES to be used in the formulae (including the qualifier for the formulae if needed by any math language). Extension for CPs.
    /// </summary>
    public interface ISwDataDependencyArgs : IAutosarObject
	{
        #region properties ChoiceItems
        #region properties ChoiceItems

        /// <summary>
        /// Gets the list of ChoiceItems associated with this IAutosarObject. For details on list properties see 'class AutosarObjectCollection<T>'.
        /// </summary>
        ISwDataDependencyArgs_ChoiceItemsCollection ChoiceItems { get; }

        #endregion properties ChoiceItems
        #endregion properties ChoiceItems
	}
}
