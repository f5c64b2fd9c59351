namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The collection class that holds the <see cref="IEcucValueConfigurationClass"/> objects.
    /// </summary>
    public partial interface IEcucValueConfigurationClassCollection : IAutosarObjectCollection<IEcucValueConfigurationClass>
    {
        #region Methods

        /// <summary>
        /// Adds a new element to the collection.
        /// </summary>
        /// <returns>The added <see cref="IEcucValueConfigurationClass"/> element.</returns>
        IEcucValueConfigurationClass AddNew();
        #endregion
    }
}
