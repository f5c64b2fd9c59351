namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The collection class that holds the <see cref="IEcucMultiplicityConfigurationClass"/> objects.
    /// </summary>
    public partial interface IEcucMultiplicityConfigurationClassCollection : IAutosarObjectCollection<IEcucMultiplicityConfigurationClass>
    {
        #region Methods

        /// <summary>
        /// Adds a new element to the collection.
        /// </summary>
        /// <returns>The added <see cref="IEcucMultiplicityConfigurationClass"/> element.</returns>
        IEcucMultiplicityConfigurationClass AddNew();
        #endregion
    }
}
