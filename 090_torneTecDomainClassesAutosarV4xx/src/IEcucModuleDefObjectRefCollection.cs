namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// The collection class that holds the <see cref="IEcucModuleDefObjectRef"/> objects.
    /// </summary>
    public partial interface IEcucModuleDefObjectRefCollection : IAutosarObjectCollection<IEcucModuleDefObjectRef>
    {
        #region Methods
        /// <summary>
        /// Adds a new element to the collection.
        /// </summary>
        /// <returns>The added <see cref="IEcucModuleDefObjectRef"/> element.</returns>
        IEcucModuleDefObjectRef AddNew();
        #endregion
    }
}
